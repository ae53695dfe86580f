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
		AdBuddizListener.didFailToLoadInterstitialEvent += new Action(onFailInterstitial);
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
}
