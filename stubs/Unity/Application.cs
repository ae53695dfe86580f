// Stand-in for UnityEngine.Application: the game runs as its Android build; loading a level asks the player to build that scene at the end of the frame;
// quitting ends the run at the end of the frame; the system's language is the machine's locale (LC_ALL, then LANG: fr_FR.UTF-8 is French), English when neither is set.
namespace UnityEngine {
	public static class Application {
		public static int targetFrameRate = -1;

		public static RuntimePlatform platform {
			get { return RuntimePlatform.Android; }
		}

		public static SystemLanguage systemLanguage {
			get {
				string locale = System.Environment.GetEnvironmentVariable("LC_ALL");
				if (string.IsNullOrEmpty(locale)) locale = System.Environment.GetEnvironmentVariable("LANG");
				return locale != null && locale.StartsWith("fr") ? SystemLanguage.French : SystemLanguage.English;
			}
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
