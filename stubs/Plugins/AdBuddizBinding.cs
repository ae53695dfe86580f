// Stand-in for the AdBuddiz SDK: logs the request; no ad is available here, so the listener hears of a failure.
using UnityEngine;

public static class AdBuddizBinding {
	public static void showAd() {
		Debug.Log("AdBuddizBinding.showAd: no ad available");
		AdBuddizListener.FailToLoadInterstitial();
	}
}
