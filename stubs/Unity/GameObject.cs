// Stand-in for UnityEngine.GameObject: a named object in the scene holding its components.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool keepOnLoad;
		private bool _active = true;
		public Transform transform;
		public int layer;

		public GameObject() : this("New Game Object") {
		}

		public GameObject(string name) {
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
			PlayerHost.Register(this);
		}

		// An inactive object gets no messages and its coroutines stop; activating it wakes its new components.
		public bool active {
			get { return _active; }
			set {
				if (_active == value) return;
				_active = value;
				if (value) {
					foreach (Component c in components.ToArray()) PlayerHost.Awake(c);
				} else {
					PlayerHost.StopCoroutines(this);
				}
			}
		}

		public Renderer renderer {
			get { return (Renderer)GetComponent(typeof(Renderer)); }
		}

		public Component AddComponent(Type componentType) {
			Component c = (Component)Activator.CreateInstance(componentType);
			c.gameObject = this;
			// Each component gets its own copy of the name when it is added, so renaming the
			// GameObject later leaves its components' names unchanged, unlike Unity, where a
			// component's name is its GameObject's name.
			c.name = name;
			components.Add(c);
			PlayerHost.Awake(c);
			return c;
		}

		public Component GetComponent(Type type) {
			foreach (Component c in components) if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		public static GameObject Find(string name) {
			return PlayerHost.Find(name);
		}

		internal GameObject Copy() {
			GameObject copy = new GameObject(name + "(Clone)");
			copy.components.Clear();
			copy.layer = layer;
			copy._active = _active;
			foreach (Component c in components) {
				Component cc = c.CopyFor(copy);
				copy.components.Add(cc);
				if (cc is Transform) copy.transform = (Transform)cc;
			}
			foreach (Component cc in copy.components.ToArray()) PlayerHost.Awake(cc);
			return copy;
		}
	}
}
