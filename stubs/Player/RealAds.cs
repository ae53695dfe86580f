// Stand-in for the script of the prefab "realads" (the ads service, outside this repo): when it starts, an interstitial from the ad networks, then DM_Game's rest of the house ads.
using UnityEngine;

namespace Player {
	public class RealAds : MonoBehaviour {
		public void Start() {
			DM_Main.ShowInterstitial();
			StartCoroutine(DM_Game.instance.showrest());
		}
	}
}
