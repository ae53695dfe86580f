// Stand-in for the publisher plug-in's component (entitlements, "more games"): logs what is asked; nothing has been bought here.
using UnityEngine;

public class DGPlugin : MonoBehaviour {
	public event DGPluginEntitlementEvent OnEntitlementsLoaded;

	public void LoadEntitlements() {
		Debug.Log("DGPlugin.LoadEntitlements: none");
		if (OnEntitlementsLoaded != null) OnEntitlementsLoaded(new string[0]);
	}

	public void ShowMoreGames() {
		Debug.Log("DGPlugin.ShowMoreGames");
	}
}
