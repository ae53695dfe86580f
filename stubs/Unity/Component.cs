// Stand-in for UnityEngine.Component: a part of a GameObject.
namespace UnityEngine {
	public class Component : Object {
		internal bool awoken;
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public GUIText guiText {
			get { return (GUIText)gameObject.GetComponent(typeof(GUIText)); }
		}

		// A copy of this component for the copy of its GameObject (Instantiate).
		internal Component CopyFor(GameObject owner) {
			Component c = (Component)MemberwiseClone();
			c.gameObject = owner;
			c.destroyed = false;
			c.awoken = false;
			if (c is MonoBehaviour) ((MonoBehaviour)c).started = false;
			return c;
		}

		// Where the object is drawn: its position moved by its mesh's first vertex (the top-left corner), if it has a mesh.
		internal Vector3 DrawnAt() {
			Vector3 p = transform.position;
			MeshFilter filter = (MeshFilter)gameObject.GetComponent(typeof(MeshFilter));
			if (filter == null || filter.sharedMesh == null || filter.sharedMesh.vertices.Length == 0) return p;
			Vector3 corner = filter.sharedMesh.vertices[0];
			return new Vector3(p.x + corner.x, p.y + corner.y, p.z + corner.z);
		}

		// What the player's dump shows of this component, or null when it draws nothing.
		internal virtual string Describe() {
			return null;
		}
	}
}
