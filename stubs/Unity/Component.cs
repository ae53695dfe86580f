// Stand-in for UnityEngine.Component: a part of a GameObject.
namespace UnityEngine {
	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		// What the player's dump shows of this component, or null when it draws nothing.
		internal virtual string Describe() {
			return null;
		}
	}
}
