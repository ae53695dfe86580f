/*
 * Drives a full-screen fade by stepping a GUITexture's colour toward a target over a set number of
 * Update frames, then running an optional callback once. getInstance lazily creates the one shared
 * instance, sized to the screen and given a 1x1 white texture. FadeTo computes the per-frame step,
 * and Update applies it until the counter runs out. The ToNothing variants keep the current RGB
 * and fade to zero alpha.
 */
using UnityEngine;

[System.Serializable]
public class FadeGUI : MonoBehaviour {
	[System.NonSerialized]
	private static FadeGUI _newFadeGui;
	
	public GUITexture gui;
	private Color _gotoColor;
	private Color _modColor;
	private int _numFrames;
	private bool _finished;
	private Callback _callback;
	private Color _nothingColor;
	
	public FadeGUI() {
		this._nothingColor = new Color(0.5f, 0.5f, 0.5f, 0);
	}
	public virtual void Start() {
		UnityEngine.Object.DontDestroyOnLoad(gameObject);
	}
	
	public virtual void Update() {
		if (!_finished) {
			_numFrames--;
			gui.color += _modColor;
			if (_numFrames <= 0) {
				_finished = true;
				if (_callback != null) {
					_callback.DoCallback();
					_callback = null;
				}
				// The texture stays enabled after a fade that ends with alpha above 0.2, so a fade
				// to a visible colour keeps covering the screen.
				if (!(gui.color.a > 0.2f)) {
					gui.enabled = false;
				}
			}
		}
	}
	
	public virtual void FadeToNothing(int numFrames, Callback callback) {
		this._nothingColor.r = gui.color.r;
		this._nothingColor.g = gui.color.g;
		this._nothingColor.b = gui.color.b;
		FadeTo(numFrames, _nothingColor, callback);
	}
	
	public virtual void FadeFromToNothing(int numFrames, Color colorFrom, Callback callback) {
		this._nothingColor.r = gui.color.r;
		this._nothingColor.g = gui.color.g;
		this._nothingColor.b = gui.color.b;
		FadeFromTo(numFrames, colorFrom, _nothingColor, callback);
	}
	
	public virtual void FadeTo(int numFrames, Color color, Callback callback) {
		// Target alpha is halved: FadeTo(16, Color.white) aims at (1,1,1,0.5) and, starting from
		// the initial (0.5,0.5,0.5,0), steps every channel by 0.03125 per frame.
		Color finalColor = new Color(color.r, color.g, color.b, (color.a * 0.5f));
		this._gotoColor = finalColor;
		this._modColor = finalColor - gui.color;
		this._callback = callback;
		this._numFrames = numFrames;
		this._finished = false;
		gui.enabled = true;
		// With zero or negative frames the step is the whole difference and the counter is 1, so
		// the next Update jumps straight to the target.
		if (numFrames > 0) this._modColor *= 1 / (float)numFrames;
		else this._numFrames = 1;
	}
	
	public virtual void FadeFromTo(int numFrames, Color colorFrom, Color color, Callback callback) {
		gui.color = colorFrom;
		FadeTo(numFrames, color, callback);
	}
	
	public virtual bool getIsFading() {
		return !_finished;
	}
	
	public static FadeGUI getInstance() {
		GameObject go;
		Texture2D tex;
		if (_newFadeGui == null) {
			go = new GameObject("FadeScreen");
			_newFadeGui = go.AddComponent(typeof(FadeGUI)) as FadeGUI;
			_newFadeGui.gui = go.AddComponent(typeof(GUITexture)) as GUITexture;
			go.transform.position = new Vector3(0, 0, 1000);
			_newFadeGui.gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
			// Rect is a struct, so each field is edited on a copy and written back.
			Rect inset = _newFadeGui.gui.pixelInset;
			inset.x = 0;
			_newFadeGui.gui.pixelInset = inset;
			inset = _newFadeGui.gui.pixelInset;
			inset.y = 0;
			_newFadeGui.gui.pixelInset = inset;
			inset = _newFadeGui.gui.pixelInset;
			inset.width = Screen.width;
			_newFadeGui.gui.pixelInset = inset;
			inset = _newFadeGui.gui.pixelInset;
			inset.height = Screen.height;
			_newFadeGui.gui.pixelInset = inset;
		}
		if (_newFadeGui.gui.texture == null) {
			tex = new Texture2D(1, 1);
			tex.SetPixel(0, 0, Color.white);
			tex.Apply();
			_newFadeGui.gui.texture = tex;
		}
		return _newFadeGui;
	}
	
	public virtual void Main() {
		return;
	}
}
