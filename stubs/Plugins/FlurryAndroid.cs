// Stand-in for the Flurry analytics SDK: logs each event; nothing is sent.
using UnityEngine;

public static class FlurryAndroid {
	public static void logEvent(string eventName, bool timed) {
		Debug.Log("Flurry event: " + eventName);
	}

	public static void onEndSession() {
		Debug.Log("Flurry session ended");
	}
}
