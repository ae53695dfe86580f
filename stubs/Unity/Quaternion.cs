// Stand-in for UnityEngine.Quaternion: a rotation, as its four components.
namespace UnityEngine {
	public struct Quaternion {
		public float x, y, z, w;
	}
}
