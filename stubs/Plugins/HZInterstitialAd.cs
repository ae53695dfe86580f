// Stand-in for the Heyzap SDK's interstitial ad: logs the request; the ad is shown only when a test has made one available, otherwise it could not be fetched.
using UnityEngine;

public static class HZInterstitialAd {
	private static int _available;

	// For a test only: the next request finds an ad.
	public static void MarkAdAvailable() {
		_available++;
	}

	public static void show(string tag) {
		bool shown = _available > 0;
		if (shown) _available--;
		Debug.Log("HZInterstitialAd.show " + tag + (shown ? ": ad shown" : ": no ad available"));
		HeyzapAds.pendingState = shown ? "show" : "fetch_failed";
	}
}
