// Stand-in for UnityEngine.WaitForSeconds: a coroutine waits this long in game time.
namespace UnityEngine {
	public sealed class WaitForSeconds {
		internal float seconds;
		internal float until;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}
}
