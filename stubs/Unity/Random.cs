// Stand-in for UnityEngine.Random: random numbers, the same sequence on each run of the player.
namespace UnityEngine {
	public static class Random {
		internal static System.Random generator = new System.Random(0);

		public static float value {
			get { return (float)generator.NextDouble(); }
		}
	}
}
