/*
 * Adapts the Heyzap interstitial to IAdsController, starting the SDK with FLAG_NO_OPTIONS on
 * construction. Each Showinterstitial stores the callbacks, sets a display listener, and then
 * shows the "default" tag. The listener treats "show" as success and treats "failed" and
 * "fetch_failed" as failure; other states are only logged.
 */
using UnityScript.Lang;

using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class HeyZapAdsController : IAdsController  {
	private Callback _success;
	
	private Callback _error;
	
	public HeyZapAdsController()
	{
		HeyzapAds.start(HeyzapAds.FLAG_NO_OPTIONS);
	}
	
	public virtual bool getconnected()
	{
		return true;
	}
	
	public virtual string getnameOfSystem()
	{
		return "heyzap";
	}
	
	public virtual void Showinterstitial(Callback success, Callback failed)
	{
		_success = success;
		_error = failed;
		// A new listener replaces the old one on every call. Its handlers read the fields, so the
		// latest stored callbacks are the ones that run.
		HeyzapAds.setDisplayListener(new HeyzapAds.AdDisplayListener((string adState) => {
			Debug.Log("HeyZap adState : " + adState);
			if (adState == "show")
			{
				onFinishInterstitial();
			}
			if (adState == "hide")
			{
			}
			if (adState == "click")
			{
			}
			if (adState == "failed")
			{
				onFailInterstitial();
			}
			if (adState == "available")
			{
			}
			if (adState == "fetch_failed")
			{
				onFailInterstitial();
			}
		}));
		HZInterstitialAd.show("default");
	}
	
	private void onFailInterstitial()
	{
		Debug.Log("Heyzap : Fail to load interstitial");
		if (_error != null)
		{
			_error.DoCallback();
		}
	}
	
	private void onFinishInterstitial()
	{
		Debug.Log("Heyzap : Ads Success");
		if (_success != null)
		{
			_success.DoCallback();
		}
	}
}
