/*
 * Wraps an audio helper component that persists across scene loads, can run a callback once a
 * clip's length in seconds has passed, and can destroy itself together with its audio source.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class AudioEventListener : MonoBehaviour {
	/// <summary>
	/// Static, so only the first instance to call Init is made persistent; later instances skip
	/// DontDestroyOnLoad.
	/// </summary>
	[System.NonSerialized]
	private static bool _dontDestroyDone;
	
	private bool _isCached;
	
	public AudioEventListener() {
	}
	
	static AudioEventListener() {
	}
	public virtual void Init() {
		if (!_dontDestroyDone) {
			UnityEngine.Object.DontDestroyOnLoad(gameObject);
			_dontDestroyDone = true;
		}
	}
	
	public virtual IEnumerator DoCallbackAfter(float timeOfClip, Callback c) {
		yield return new UnityEngine.WaitForSeconds(timeOfClip);
		c.DoCallback();
	}
	
	public virtual void Cache(AudioSource au) {
		UnityEngine.Object.Destroy(au);
		UnityEngine.Object.Destroy(this);
	}
	
	public virtual void UnCache(AudioSource au) {
	}
	
	public virtual void Main() {
		return;
	}
}
