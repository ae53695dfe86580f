/*
 * Waits one frame after starting, plays the intro movie full screen (input cancels it), then runs
 * the callback if one is set.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class EldemexIntro : MonoBehaviour {
	public Callback callback;
	
	public EldemexIntro() {
	}
	public virtual IEnumerator Start() {
		yield return null;
		Handheld.PlayFullScreenMovie("EldemexLogo_HD.m4v", Color.black, FullScreenMovieControlMode.CancelOnInput);
		if (callback != null) callback.DoCallback();
	}
	
	public virtual void Main() {
		return;
	}
}
