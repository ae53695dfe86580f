// Stand-in for the AdBuddiz SDK: logs the request; an ad is shown only when a test has made one available; the listener hears of the show or the failure on the next frame.
using UnityEngine;

public static class AdBuddizBinding {
	private static int _available;

	// For a test only: the next request finds an ad.
	public static void MarkAdAvailable() {
		_available++;
	}

	public static void showAd() {
		if (_available > 0) {
			_available--;
			Debug.Log("AdBuddizBinding.showAd: ad shown");
			AdBuddizListener.shown = true;
			return;
		}
		Debug.Log("AdBuddizBinding.showAd: no ad available");
		AdBuddizListener.loadFailed = true;
	}
}
