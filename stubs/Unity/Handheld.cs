// Stand-in for UnityEngine.Handheld: a full-screen movie is not played here; its name is logged.
namespace UnityEngine {
	public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }

	public static class Handheld {
		public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) {
			Debug.Log("Handheld.PlayFullScreenMovie " + path);
			return true;
		}
	}
}
