// Stand-in for the Heyzap ads SDK: logs what is asked; no ad is ever available here.
using UnityEngine;

public static class HeyzapAds {
	public delegate void AdDisplayListener(string adState);

	public const int FLAG_NO_OPTIONS = 0;
	internal static AdDisplayListener listener;

	public static void start(int flags) {
		Debug.Log("HeyzapAds.start " + flags);
	}

	public static void setDisplayListener(AdDisplayListener displayListener) {
		listener = displayListener;
	}
}
