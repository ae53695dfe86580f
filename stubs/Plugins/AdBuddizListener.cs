// Stand-in for the AdBuddiz SDK's listener component: the SDK's answer comes to it on a later frame, and it raises its event when an interstitial failed to load.
using System;
using UnityEngine;

public class AdBuddizListener : MonoBehaviour {
	public static event Action didFailToLoadInterstitialEvent;
	internal static bool loadFailed;

	public virtual void Update() {
		if (!loadFailed) return;
		loadFailed = false;
		if (didFailToLoadInterstitialEvent != null) didFailToLoadInterstitialEvent();
	}
}
