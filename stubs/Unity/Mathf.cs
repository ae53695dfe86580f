// Stand-in for UnityEngine.Mathf: float maths.
namespace UnityEngine {
	public static class Mathf {
		// Halves go to the even neighbour.
		public static float Round(float f) {
			return (float)System.Math.Round(f);
		}
	}
}
