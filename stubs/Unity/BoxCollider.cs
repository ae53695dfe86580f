// Stand-in for UnityEngine.BoxCollider: a box that the mouse can hit, by its centre and size.
namespace UnityEngine {
	public class BoxCollider : Component {
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);
	}
}
