// Stand-in for the Heyzap ads SDK: logs what is asked; its component hands an ad's state to the display listener on the frame after the request.
using UnityEngine;

public class HeyzapAds : MonoBehaviour {
	public delegate void AdDisplayListener(string adState);

	public const int FLAG_NO_OPTIONS = 0;
	private static AdDisplayListener _listener;
	internal static string pendingState;

	public static void start(int flags) {
		Debug.Log("HeyzapAds.start " + flags);
		new GameObject("HeyzapAds").AddComponent(typeof(HeyzapAds));
	}

	public static void setDisplayListener(AdDisplayListener displayListener) {
		_listener = displayListener;
	}

	public virtual void Update() {
		if (pendingState == null) return;
		string state = pendingState;
		pendingState = null;
		if (_listener != null) _listener(state);
	}
}
