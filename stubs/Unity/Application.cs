// Stand-in for UnityEngine.Application: loading a level asks the player to build that scene at the end of the frame.
namespace UnityEngine {
	public static class Application {
		public static void LoadLevel(int index) {
			PlayerHost.levelToLoad = index;
		}
	}
}
