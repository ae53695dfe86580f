/*
 * Adapts the AdBuddiz interstitial to IAdsController. The constructor creates a GameObject
 * carrying an AdBuddizListener and subscribes to that listener's static fail and show events.
 * Showinterstitial stores the caller's two callbacks and then asks AdBuddizBinding to show an ad.
 * When an event fires later, the matching handler runs whichever callback was stored last, and
 * skips it if it is null.
 */
using UnityScript.Lang;

using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class AdbuddizAdsController : IAdsController  {
	private AdBuddizListener _adBuddizListener;
	
	private Callback _success;
	
	private Callback _error;
	
	public AdbuddizAdsController()
	{
		GameObject tmpGo = new GameObject("AdbuddizAndroidManager");
		_adBuddizListener = tmpGo.AddComponent(typeof(AdBuddizListener)) as AdBuddizListener;
		// The events are static, so each instance built adds its own pair of handlers to them.
		AdBuddizListener.didFailToLoadInterstitialEvent += new Action(onFailInterstitial);
		AdBuddizListener.didShowInterstitialEvent += new Action(onFinishInterstitial);
	}
	
	public virtual bool getconnected()
	{
		return true;
	}
	
	public virtual string getnameOfSystem()
	{
		return "adbudiz";
	}
	
	public virtual void Showinterstitial(Callback success, Callback failed)
	{
		_success = success;
		_error = failed;
		AdBuddizBinding.showAd();
	}
	
	private void onFailInterstitial()
	{
		Debug.Log("Fail to load interstitial");
		if (_error != null)
		{
			_error.DoCallback();
		}
	}
	
	private void onFinishInterstitial()
	{
		Debug.Log("Adbuddiz : Ads Success");
		if (_success != null)
		{
			_success.DoCallback();
		}
	}
}
