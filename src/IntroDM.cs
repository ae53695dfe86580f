/*
 * Waits one frame after starting, plays a second intro movie full screen that input can cancel,
 * then runs the callback if set.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class IntroDM : MonoBehaviour {
	public Callback callback;
	
	public IntroDM() {
	}
	public virtual IEnumerator Start() {
		yield return null;
		Handheld.PlayFullScreenMovie("IntroDM_HD.m4v", Color.black, FullScreenMovieControlMode.CancelOnInput);
		if (callback != null) callback.DoCallback();
	}
	
	public virtual void Main() {
		return;
	}
}
