/*
 * A MonoBehaviour that fetches a URL in a coroutine. It stores the reply text, or the error text,
 * in msg, with hasError telling which one. Once done, it sets hasLoaded and then runs the stored
 * callback, which is where WellaTecsNetworkAdsController reads msg and hasError.
 */
using UnityScript.Lang;

using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class WellaTecsNetworkSelectBehavior : MonoBehaviour  {
	private Callback _callback;
	
	public string msg;
	
	public bool hasLoaded;
	
	public bool hasError;
	
	public WellaTecsNetworkSelectBehavior()
	{
	}
	
	public virtual void Start()
	{
		hasLoaded = false;
		hasError = false;
	}
	
	public virtual IEnumerator LoadUrl(string url, Callback c)
	{
		_callback = c;
		WWW www = null;
		www = new WWW(url);
		yield return www;
		if (!string.IsNullOrEmpty(www.error))
		{
			msg = www.error;
			hasError = true;
		}
		else
		{
			msg = www.text;
			hasError = false;
		}
		hasLoaded = true;
		_callback.DoCallback();
	}
	
	public virtual void DisposeMe()
	{
		UnityEngine.Object.Destroy(this);
	}
}
