// Stand-in for UnityEngine.WWW: a download; there is no network here, so every request ends in an error at once.
namespace UnityEngine {
	public class WWW {
		public string error;
		public string text = string.Empty;

		public WWW(string url) {
			Debug.Log("WWW " + url + ": no network here");
			error = "No network in this player";
		}
	}
}
