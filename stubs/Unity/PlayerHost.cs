// Stand-in for Unity's runtime: the scene's GameObjects, the frame loop at 30 frames a second of game time,
// Unity's messages in Unity's order, coroutines, level loading and the end of the run. The player (stubs/Player) drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace UnityEngine {
	public static class PlayerHost {
		public const float FRAME_TIME = 1f / 30f;
		private static readonly List<GameObject> _objects = new List<GameObject>();
		private static readonly List<Coroutine> _coroutines = new List<Coroutine>();
		private static readonly List<Object> _toDestroy = new List<Object>();
		internal static int levelToLoad = -1;
		internal static bool quitAtEndOfFrame;
		// The run has ended: no more frames.
		public static bool quitted;
		private static GameObject _mouseTarget;
		private static GameObject _overTarget;
		private static bool _wasDown;
		public static int frameCount;
		public static float time;
		// Builds scene n in code; false when the player does not know that scene.
		public static Func<int, bool> sceneBuilder;

		internal static void Register(GameObject go) {
			_objects.Add(go);
		}

		// A prefab is out of the scene: only its copies get messages and are drawn.
		public static void MakePrefab(GameObject go) {
			_objects.Remove(go);
		}

		// Clears everything, as a new run of the player does.
		public static void Reset() {
			foreach (GameObject go in _objects.ToArray()) DestroyNow(go);
			_coroutines.Clear();
			_toDestroy.Clear();
			Random.generator = new System.Random(0);
			Input.keys.Clear();
			Input.keysDown.Clear();
			Input.mouseDown = false;
			Resources.Clear();
			_mouseTarget = null;
			_overTarget = null;
			_wasDown = false;
			levelToLoad = -1;
			quitAtEndOfFrame = false;
			quitted = false;
			frameCount = 0;
			time = 0;
		}

		// x, y: screen pixels from the top-left corner, as the user sees them; Unity keeps y from the bottom.
		public static void MoveMouse(float x, float y) {
			Input.mousePosition = new Vector3(x, Screen.height - y, 0);
		}

		public static void SetMouseButton(bool down) {
			Input.mouseDown = down;
		}

		public static void SetKey(KeyCode key, bool down) {
			if (down && Input.keys.Add(key)) Input.keysDown.Add(key);
			else if (!down) Input.keys.Remove(key);
		}

		public static void LoadLevel(int index) {
			Debug.Log("Application.LoadLevel " + index);
			foreach (GameObject go in _objects.ToArray()) {
				if (!go.keepOnLoad) DestroyNow(go);
			}
			if (sceneBuilder == null || !sceneBuilder(index)) Debug.Log("Scene " + index + " is not known to the player");
		}

		/// <summary>
		/// No OnDisable or OnDestroy is sent here, unlike Unity, which sends them to a destroyed
		/// script.
		/// </summary>
		internal static void DestroyNow(GameObject go) {
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
			_objects.Remove(go);
			StopCoroutines(go);
		}

		internal static void DestroyNow(Object obj) {
			if (obj is GameObject) {
				DestroyNow((GameObject)obj);
				return;
			}
			obj.destroyed = true;
			if (obj is Component) {
				((Component)obj).gameObject.components.Remove((Component)obj);
				Stop(co => ReferenceEquals(co.owner, obj));
			}
		}

		internal static void DestroyLater(Object obj) {
			if (!_toDestroy.Contains(obj)) _toDestroy.Add(obj);
		}

		internal static void StopCoroutines(GameObject go) {
			Stop(co => ReferenceEquals(co.owner.gameObject, go));
		}

		private static void Stop(Predicate<Coroutine> which) {
			foreach (Coroutine co in _coroutines) if (which(co)) co.done = true;
			_coroutines.RemoveAll(which);
		}

		internal static GameObject Find(string name) {
			foreach (GameObject go in _objects) if (go.active && go.name == name) return go;
			return null;
		}

		// Awake comes once, when the component's GameObject is active.
		internal static void Awake(Component c) {
			if (c.awoken || !c.gameObject.active) return;
			c.awoken = true;
			Send(c, "Awake");
		}

		public static void Frame() {
			if (quitted) return;
			foreach (MonoBehaviour b in Behaviours()) {
				if (b.started || !b.enabled || b.destroyed || !b.gameObject.active) continue;
				b.started = true;
				object result = Send(b, "Start");
				if (result is IEnumerator) StartCoroutine(b, (IEnumerator)result);
			}
			MouseEvents();
			foreach (MonoBehaviour b in Behaviours()) {
				if (b.started && b.enabled && !b.destroyed && b.gameObject.active) Send(b, "Update");
			}
			foreach (Coroutine co in _coroutines.ToArray()) {
				if (!co.done && Ready(co)) Step(co);
			}
			_coroutines.RemoveAll(co => co.done);
			Input.keysDown.Clear();
			foreach (Object obj in _toDestroy.ToArray()) {
				if (!obj.destroyed) DestroyNow(obj);
			}
			_toDestroy.Clear();
			if (levelToLoad >= 0) {
				int level = levelToLoad;
				levelToLoad = -1;
				LoadLevel(level);
			}
			frameCount++;
			time = frameCount * FRAME_TIME;
			if (quitAtEndOfFrame) Quit();
		}

		// Ends the run as Unity does: OnApplicationQuit to the live components, then no more frames.
		public static void Quit() {
			if (quitted) return;
			quitted = true;
			foreach (MonoBehaviour b in Behaviours()) Send(b, "OnApplicationQuit");
		}

		// OnMouseExit to the collider the mouse has left, OnMouseOver each frame to the one under it;
		// OnMouseDown to the collider under the mouse when the button goes down; OnMouseUp to that one when it goes up.
		private static void MouseEvents() {
			// No OnMouseEnter, OnMouseDrag or OnMouseUpAsButton is ever sent here, unlike Unity,
			// which sends them too.
			GameObject over = ColliderAt(Input.mousePosition);
			if (_overTarget != null && _overTarget != over && !_overTarget.destroyed) SendAll(_overTarget, "OnMouseExit");
			_overTarget = over;
			if (over != null) SendAll(over, "OnMouseOver");
			if (Input.mouseDown && !_wasDown) {
				_mouseTarget = ColliderAt(Input.mousePosition);
				if (_mouseTarget != null) SendAll(_mouseTarget, "OnMouseDown");
			} else if (!Input.mouseDown && _mouseTarget != null) {
				GameObject target = _mouseTarget;
				_mouseTarget = null;
				if (!target.destroyed) SendAll(target, "OnMouseUp");
			}
			_wasDown = Input.mouseDown;
		}

		// A world point's screen pixels from the top-left corner, seen through the current camera (ColliderAt's inverse).
		public static Vector3 OnScreen(Vector3 p) {
			Camera cam = Camera.current;
			if (cam != null) {
				float h = cam.orthographicSize;
				p.x = ((p.x - cam.transform.position.x) / (2 * h * Screen.width / Screen.height) + 0.5f) * Screen.width;
				p.y = ((p.y - cam.transform.position.y) / (2 * h) + 0.5f) * Screen.height;
			}
			p.y = Screen.height - p.y;
			return p;
		}

		// The nearest box (smallest z; a negative size counts as its size) holding the screen point, seen through the current camera.
		private static GameObject ColliderAt(Vector3 screen) {
			Vector3 p = screen;
			Camera cam = Camera.current;
			if (cam != null) {
				float h = cam.orthographicSize;
				p.x = cam.transform.position.x + (screen.x / Screen.width - 0.5f) * 2 * h * Screen.width / Screen.height;
				p.y = cam.transform.position.y + (screen.y / Screen.height - 0.5f) * 2 * h;
			}
			GameObject best = null;
			float bestZ = float.MaxValue;
			foreach (GameObject go in _objects) {
				BoxCollider box = go.active ? (BoxCollider)go.GetComponent(typeof(BoxCollider)) : null;
				if (box == null) continue;
				// The transform's scale and rotation are ignored here, while Unity's ray cast
				// applies them to the box.
				Vector3 o = go.transform.position;
				float z = o.z + box.center.z;
				if (System.Math.Abs(p.x - o.x - box.center.x) <= System.Math.Abs(box.size.x) / 2 && System.Math.Abs(p.y - o.y - box.center.y) <= System.Math.Abs(box.size.y) / 2 && z < bestZ) {
					best = go;
					bestZ = z;
				}
			}
			return best;
		}

		private static void SendAll(GameObject go, string message) {
			foreach (Component c in go.components.ToArray()) if (c is MonoBehaviour) Send(c, message);
		}

		public static void Frames(int n) {
			for (int i = 0; i < n; i++) Frame();
		}

		public static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine) {
			Coroutine co = new Coroutine { owner = owner, routine = routine };
			_coroutines.Add(co);
			Step(co);
			return co;
		}

		private static bool Ready(Coroutine co) {
			if (co.waitingFor is WaitForSeconds) {
				return time >= ((WaitForSeconds)co.waitingFor).until;
			}
			if (co.waitingFor is Coroutine) return ((Coroutine)co.waitingFor).done;
			return true;
		}

		private static void Step(Coroutine co) {
			try {
				if (co.routine.MoveNext()) {
					co.waitingFor = co.routine.Current;
					if (co.waitingFor is WaitForSeconds) ((WaitForSeconds)co.waitingFor).until = time + ((WaitForSeconds)co.waitingFor).seconds;
					return;
				}
			} catch (Exception e) {
				LogException(e);
			}
			co.done = true;
		}

		private static List<MonoBehaviour> Behaviours() {
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in _objects.ToArray()) {
				if (!go.active) continue;
				foreach (Component c in go.components) {
					if (c is MonoBehaviour) list.Add((MonoBehaviour)c);
				}
			}
			return list;
		}

		// Calls a message (Awake, Start, Update...) if the component has it; an exception is logged and the run goes on.
		public static object Send(Component c, string message) {
			MethodInfo m = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m == null) return null;
			try {
				return m.Invoke(c, null);
			} catch (TargetInvocationException e) {
				LogException(e.InnerException);
				return null;
			}
		}

		private static void LogException(Exception e) {
			Debug.Log(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
		}

		// What Unity would draw now, a line an object.
		public static string Dump() {
			StringBuilder sb = new StringBuilder();
			foreach (GameObject go in _objects) {
				if (!go.active) continue;
				foreach (Component c in go.components) {
					string line = c.Describe();
					if (line != null) sb.AppendLine(line);
				}
			}
			return sb.ToString();
		}
	}
}
