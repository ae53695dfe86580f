// Stand-in for UnityEngine.Vector4: four floats, a column of a Matrix4x4.
namespace UnityEngine {
	public struct Vector4 {
		public float x, y, z, w;
	}
}
