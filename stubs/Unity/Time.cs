// Stand-in for UnityEngine.Time: game time, as the player's frame loop counts it.
namespace UnityEngine {
	public static class Time {
		public static float time {
			get { return PlayerHost.time; }
		}
	}
}
