// Stand-in for UnityEngine.Transform: the position of a GameObject.
namespace UnityEngine {
	public class Transform : Component {
		public Vector3 position;
	}
}
