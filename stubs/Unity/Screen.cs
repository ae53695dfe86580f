// Stand-in for UnityEngine.Screen: the size of the player's screen.
namespace UnityEngine {
	public static class Screen {
		public static int width = 480;
		public static int height = 320;
	}
}
