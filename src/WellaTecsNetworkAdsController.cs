/*
 * Wraps the AdBuddiz and Heyzap controllers behind one IAdsController and chooses among them. The
 * constructor fetches a network list through a WellaTecsNetworkSelectBehavior coroutine. onLoaded
 * then activates the controllers named in the reply, or all of them on error or an "all" reply. No
 * controller is active until that reply arrives. Showinterstitial rotates from the last shown
 * index to the next activated controller, and a failure retries the next one while errors in a row
 * stay below 3.
 */
using UnityScript.Lang;

using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Array = UnityScript.Lang.Array;

[Serializable]
public class WellaTecsNetworkAdsController : IAdsController  {
	private string _packageName;
	private GameObject _goSource;
	private WellaTecsNetworkSelectBehavior _selectBehavior;
	private string _url;
	private bool _goCreated;

	public MetaAdsController[] _adsControllerArray;

	/// <summary>
	/// Starts at -1 so the first rotation lands on index 0.
	/// </summary>
	public int lastNetworkShownIndex;

	public int errorInARow;

	/// <summary>
	/// A countdown that skips calls: each call decrements it and shows only at 0 or below, then
	/// reloads it from showInterstitialBlockMax. Both start at 0, so every call shows. With a max
	/// of 3, one call in three shows.
	/// </summary>
	public int showInterstitialBlock;

	public int showInterstitialBlockMax;

	public WellaTecsNetworkAdsController(string network, string packageName, string deviceId)
	{
		Debug.Log("Timer Created");
		errorInARow = 0;
		lastNetworkShownIndex = -1;
		_goCreated = false;
		_packageName = packageName;
		_adsControllerArray = new MetaAdsController[] { new MetaAdsController(new AdbuddizAdsController()), new MetaAdsController(new HeyZapAdsController()) };
		if (!_goCreated)
		{
			_goSource = new GameObject("WellaTecsNetworkSelectBehavior");
			_selectBehavior = _goSource.AddComponent(typeof(WellaTecsNetworkSelectBehavior)) as WellaTecsNetworkSelectBehavior;
			_goCreated = true;
			_url = "http://gamedata.example/api/network?c=" + network + "&o=renvatix&p=" + _packageName + "&d=" + deviceId;
			Debug.Log("LoadURL");
			// The callback fires when the request completes, whether it succeeded or failed.
			_selectBehavior.StartCoroutine(_selectBehavior.LoadUrl(_url, new Callback(new AdsControllerCallable(args => { onLoaded(); return null; }), this, null)));
		}
	}
	
	public virtual void onLoaded()
	{
		if (_selectBehavior.hasError)
		{
			ActivateAll();
		}
		else
		{
			string value = _selectBehavior.msg;
			// A reply containing "all" activates every controller. Otherwise each controller's
			// name is matched against the whole reply text.
			if (value.IndexOf("all") != -1)
			{
				ActivateAll();
			}
			else
			{
				Array netArray = FlashUtils.mySplit(value, ",");
				Debug.Log("msg : " + value);
				for (int i = 0; i < _adsControllerArray.Length; i++)
				{
					MetaAdsController c = _adsControllerArray[i];
					if (c.IsEquals(value))
					{
						c.activated = true;
						Debug.Log("activating AdController: " + c.adController.getnameOfSystem());
					}
				}
			}
		}
	}
	
	public virtual void ActivateAll()
	{
		Debug.Log("ActivateAll");
		for (int i = 0; i < _adsControllerArray.Length; i++)
		{
			MetaAdsController ad = _adsControllerArray[i];
			ad.activated = true;
		}
	}
	
	public virtual bool getconnected()
	{
		return true;
	}
	
	public virtual string getnameOfSystem()
	{
		return "WellaTecDynamicAds";
	}
	
	public virtual void Showinterstitial(Callback success, Callback failed)
	{
		showInterstitialBlock--;
		if (showInterstitialBlock > 0)
		{
			return;
		}
		showInterstitialBlock = showInterstitialBlockMax;
		// Tries at most one full round, advancing the index with wraparound before each check.
		// With both controllers activated, calls alternate between them. With none activated,
		// nothing shows and neither callback runs.
		for (int i = 0; i < _adsControllerArray.Length; i++)
		{
			lastNetworkShownIndex++;
			if (lastNetworkShownIndex >= _adsControllerArray.Length)
			{
				lastNetworkShownIndex = 0;
			}
			MetaAdsController ad = _adsControllerArray[lastNetworkShownIndex];
			if (ad.activated)
			{
				// Each inner controller receives wrapper callbacks that carry the caller's
				// callbacks as arguments, so outcomes pass through onAdsSuccess or onAdsFailed
				// first.
				ad.adController.Showinterstitial(new Callback(new AdsControllerCallable(args => { onAdsSuccess(args[0] as Callback); return null; }), this, new Array(new object[] { success })), new Callback(new AdsControllerCallable(args => { onAdsFailed(args[0] as Callback, args[1] as Callback); return null; }), this, new Array(new object[] { success, failed })));
				Debug.Log("Show ADs OF " + ad.adController.getnameOfSystem());
				break;
			}
		}
	}
	
	private void onAdsSuccess(Callback success)
	{
		// A success ends a failure streak, so the retry limit counts only consecutive failures.
		errorInARow = 0;
		if (success != null)
		{
			success.DoCallback();
		}
	}
	
	private void onAdsFailed(Callback success, Callback failed)
	{
		// The caller's failed callback runs on every failure, including those followed by a retry.
		if (failed != null)
		{
			failed.DoCallback();
		}
		if (errorInARow < 3)
		{
			MetaAdsController previousCtrl = null;
			if (lastNetworkShownIndex == 0)
			{
				previousCtrl = _adsControllerArray[_adsControllerArray.Length - 1];
			}
			else
			{
				previousCtrl = _adsControllerArray[lastNetworkShownIndex - 1];
			}
			Debug.Log("Ads Failed : " + previousCtrl.adController.getnameOfSystem());
			// Clearing the block makes the retry show at once instead of being skipped;
			// errorInARow is increased only after the retry call returns.
			showInterstitialBlock = 0;
			Showinterstitial(success, failed);
		}
		errorInARow++;
	}
}

/// <summary>
/// Lets a lambda stand where Callback expects a Boo ICallable; Call passes the argument array
/// straight through to it.
/// </summary>
public class AdsControllerCallable : Boo.Lang.ICallable  {
	private Func<object[], object> _target;

	public AdsControllerCallable(Func<object[], object> target)
	{
		_target = target;
	}

	public virtual object Call(object[] args)
	{
		return _target(args);
	}
}
