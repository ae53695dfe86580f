// Stand-in for UnityEngine.Application: the game runs as its Android build; loading a level asks the player to build that scene at the end of the frame; quitting ends the run at the end of the frame.
namespace UnityEngine {
	public static class Application {
		public static int targetFrameRate = -1;

		public static RuntimePlatform platform {
			get { return RuntimePlatform.Android; }
		}

		public static void LoadLevel(int index) {
			PlayerHost.levelToLoad = index;
		}

		public static void Quit() {
			Debug.Log("Application.Quit");
			PlayerHost.quitAtEndOfFrame = true;
		}
	}
}
