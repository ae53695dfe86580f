// Stand-in for the Heyzap SDK's interstitial ad: logs the request and tells the listener that no ad could be fetched.
using UnityEngine;

public static class HZInterstitialAd {
	public static void show(string tag) {
		Debug.Log("HZInterstitialAd.show " + tag + ": no ad available");
		if (HeyzapAds.listener != null) HeyzapAds.listener("fetch_failed");
	}
}
