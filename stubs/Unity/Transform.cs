// Stand-in for UnityEngine.Transform: the position, rotation and scale of a GameObject (no parents here, so local equals world).
namespace UnityEngine {
	public class Transform : Component {
		public Vector3 position;
		public Quaternion localRotation = new Quaternion { w = 1 };
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Vector3 localPosition {
			get { return position; }
			set { position = value; }
		}
	}
}
