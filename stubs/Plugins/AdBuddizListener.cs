// Stand-in for the AdBuddiz SDK's listener component: raises its event when an interstitial fails to load.
using System;
using UnityEngine;

public class AdBuddizListener : MonoBehaviour {
	public static event Action didFailToLoadInterstitialEvent;

	internal static void FailToLoadInterstitial() {
		if (didFailToLoadInterstitialEvent != null) didFailToLoadInterstitialEvent();
	}
}
