/*
 * Runs the startup sequence: a 16-frame fade toward white, then the intro movie added as a
 * component on this object, then loading scene index 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Initializer : MonoBehaviour {
	private EldemexIntro _eldemexIntro;
	
	public Initializer() {
	}
	public virtual void Start() {
		FadeGUI.getInstance().FadeTo(16, Color.white, new Callback(new Func<IEnumerator>(this.StartMovie), this, null));
	}
	
	public virtual IEnumerator StartMovie() {
		this._eldemexIntro = gameObject.AddComponent(typeof(EldemexIntro)) as EldemexIntro;
		// The movie component calls EndMovie after playback, and that call is what triggers the
		// scene load.
		this._eldemexIntro.callback = new Callback(new Action(this.EndMovie), this, null);
		return UnityRuntimeServices.EmptyEnumerator;
	}
	
	public virtual void EndMovie() {
		StartPreloader();
	}
	
	public virtual void StartPreloader() {
		Application.LoadLevel(1);
	}
	
	public virtual void Main() {
		return;
	}
}
