// Stand-in for the AdBuddiz SDK's listener component: the SDK's answer comes to it on a later frame, and it raises its event when an interstitial was shown or failed to load.
using System;
using UnityEngine;

public class AdBuddizListener : MonoBehaviour {
	public static event Action didFailToLoadInterstitialEvent;
	public static event Action didShowInterstitialEvent;
	internal static bool loadFailed;
	internal static bool shown;

	public virtual void Update() {
		if (shown) {
			shown = false;
			if (didShowInterstitialEvent != null) didShowInterstitialEvent();
		}
		if (!loadFailed) return;
		loadFailed = false;
		if (didFailToLoadInterstitialEvent != null) didFailToLoadInterstitialEvent();
	}
}
