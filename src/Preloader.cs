/*
 * Runs the loading screen: sets the resolution, lays out and fills a progress bar, creates the
 * game's manager inactive and feeds it preload steps each frame, then fades out and hands over to
 * the game. Progress has two phases: a fixed 0.01 per frame up to PRCT_MIN, then PRCT_MIN plus the
 * manager's own percentage scaled into the rest. Finish starts a fade whose callback, through
 * EndFadeCallable, destroys the loader and its cameras and starts the game.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;


[Serializable]
public class Preloader : MonoBehaviour
{
	public GUITexture slider;
	public GUITexture sliderBack;
	public GUITexture front;
	
	public SpriteText prctTxt;
	
	public Camera[] camToDestroy;
	public Camera[] camToActivate;
	
	public int endX;
	
	private float _widthSlider;
	private float _prct;
	private float PRCT_MIN = 0.1f;
	private int _prctInt;
	private Rect _sliderPosition;
	
	private bool _is1024;
	private bool _gameLoaded;
	
	private PrefabManager _game;
	private GameObject _gameGo;
	
	private string[] _quotesEN;
	private string[] _quotesFR;
	private string[] _quotesJA;
	private string[] _crntQuotes;
	
	private float _changeQuoteOn;//time where the quote will be changed
	
	public GameObject go960x640;
	
	/// <summary>
	/// The resolution is set here, before the manager's Init reads VersionInfo; on iPhone it is
	/// left as it is. Bar graphics are scaled by 2 above 1400 pixels wide and by 0.5 below 500,
	/// then centred, with the bar 35 scaled pixels lower and its filled part starting at width 0.
	/// </summary>
	public virtual void Start (){
		float whatFPS = 30.00f;
		camToActivate[0].orthographicSize = 384;
		Vector3 camPosition = camToActivate[0].transform.localPosition;
		camPosition.x = 275;
		camToActivate[0].transform.localPosition = camPosition;
		camPosition = camToActivate[0].transform.localPosition;
		camPosition.y = -220;
		camToActivate[0].transform.localPosition = camPosition;
		Application.targetFrameRate = ((int) (whatFPS));
		if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor){
			
			QualitySettings.vSyncCount = 0;
		}
		if(Application.platform == RuntimePlatform.IPhonePlayer){
		}else if(Application.platform == RuntimePlatform.Android){
			Set1024x768();
		}else{
			Set1024x768();
		}
		
		_changeQuoteOn = Time.time;
		FadeGUI.getInstance().FadeFromTo(32, Color.white, new Color(1, 1, 1, 0), null);
		prctTxt.Text = "0%";
		
		Rect frontVector = front.pixelInset;
		_sliderPosition = slider.pixelInset;
		Rect backVector = sliderBack.pixelInset;
		float resizeTextureFactor = 1;
		if(Screen.width > 1400){
			resizeTextureFactor = 2;
			frontVector.height *= resizeTextureFactor;
			_sliderPosition.height *= resizeTextureFactor;
			backVector.height *= resizeTextureFactor;
			frontVector.width *= resizeTextureFactor;
			_sliderPosition.width *= resizeTextureFactor;
			backVector.width *= resizeTextureFactor;
		}else if(Screen.width < 500){
			resizeTextureFactor = 0.5f;
			frontVector.height *= resizeTextureFactor;
			_sliderPosition.height *= resizeTextureFactor;
			backVector.height *= resizeTextureFactor;
			frontVector.width *= resizeTextureFactor;
			_sliderPosition.width *= resizeTextureFactor;
			backVector.width *= resizeTextureFactor;
		}
		
		_widthSlider = _sliderPosition.width;
		frontVector.x = (Screen.width - frontVector.width) * 0.5f;
		frontVector.y = (Screen.height - frontVector.height) * 0.5f;
		front.pixelInset = frontVector;
		
		_sliderPosition.x = (Screen.width - _sliderPosition.width) * 0.5f;
		_sliderPosition.y = (Screen.height - _sliderPosition.height) * 0.5f + 35 * resizeTextureFactor;
		_sliderPosition.width = 0;
		slider.pixelInset = _sliderPosition;
		
		backVector.x = (Screen.width - backVector.width) * 0.5f;
		backVector.y = (Screen.height - backVector.height) * 0.5f + 35 * resizeTextureFactor;
		sliderBack.pixelInset = backVector;
		
		
		
		
	}
	private void Set480x320(){
		VersionInfo.resolutionWidth = 960;
		VersionInfo.resolutionHeight = 640;
		VersionInfo.resolutionResizeTexture = 0.5f;
		_is1024 = true;
	}
	private void Set960x640(){
		_is1024 = false;
		VersionInfo.resolutionWidth = 960;
		VersionInfo.resolutionHeight = 640;
	}
	private void Set1024x768(){
		_is1024 = false;
		VersionInfo.resolutionWidth = 1024;
		VersionInfo.resolutionHeight = 768;
		
		camToActivate[0].orthographicSize = 384;
		Vector3 camPosition = camToActivate[0].transform.localPosition;
		camPosition.x = 275;
		camToActivate[0].transform.localPosition = camPosition;
		camPosition = camToActivate[0].transform.localPosition;
		camPosition.y = -220;
		camToActivate[0].transform.localPosition = camPosition;
	}
	public virtual void Update() {
		PreloadAll();
	}
	
	/// <summary>
	/// While a fade runs, nothing advances and the quote change is pushed 5 seconds ahead. The
	/// manager's object stays inactive, so its own Update does not run and PreloadFrame is called
	/// from here. Example: the manager at 0.5 gives 0.1 + 0.5 * 0.9 = 0.55, shown as 55%.
	/// </summary>
	private void PreloadAll(){
		
		if(FadeGUI.getInstance().getIsFading()){
			_changeQuoteOn = Time.time + 5; //this will delay it for 5 seconds
		}else{
			if(_gameLoaded){
				_prct = PRCT_MIN + _game.GetPrctPreloadComplete() * (1 - PRCT_MIN);
				if(_prct < 1)
					_game.PreloadFrame();
			}else{
				_prct += 0.01f;
			}
			_prctInt = ((int) (_prct * 100));
			prctTxt.Text = _prctInt + "%";
			_sliderPosition.width = _prct * _widthSlider;
			slider.pixelInset = _sliderPosition;
			// Created once the bar passes PRCT_MIN. HD is off in the editor and otherwise needs a
			// screen at least 1900 wide; the cast requires the SymbolManager on FlashManager to be
			// a PrefabManager.
			if(_prct > PRCT_MIN && !_gameLoaded){
				GameObject flashManagerPrefab = Resources.Load("FlashManager") as GameObject;
				
				_gameGo = (UnityEngine.Object.Instantiate(flashManagerPrefab) as GameObject);
				_gameGo.active = false;
				_game = (PrefabManager) (_gameGo.GetComponent(typeof(SymbolManager)) as SymbolManager);
				if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor){
					_game.isHD = false;
				}else{
					_game.isHD = Screen.width >= 1900;
				}
				_gameLoaded = true;
			}
			if(_prct >= 1)
				Finish();
		}
	}
	public virtual void Finish (){
		prctTxt.Text = "100%";
		FadeGUI.getInstance().FadeTo(32, Color.black, new Callback(new EndFadeCallable(this), this, (UnityScript.Lang.Array) null));
	}
	
	/// <summary>
	/// Destroy takes effect after the current frame, so the rest of this method still runs; the
	/// game object is activated and StartGame called only now, after the fade to black.
	/// </summary>
	private void onEndFade() {
		for(int i = 0; i < camToDestroy.Length; i++){
			Camera cam = camToDestroy[i];
			Destroy(cam.gameObject);
		}
		Destroy(gameObject);
		Destroy(prctTxt.gameObject);
		_gameGo.active = true;
		for(int i = 0; i < camToActivate.Length; i++){
			camToActivate[i].gameObject.active = true;
		}
		Camera.SetupCurrent(camToActivate[0]);
		_game.StartGame();
		FadeGUI.getInstance().FadeToNothing(32, null);
	}
	
	/// <summary>
	/// True only when the current quote set is the Japanese one.
	/// </summary>
	public virtual bool isJa() {
		return _quotesJA != null && RuntimeServices.op_Equality((System.Array) _quotesJA, (System.Array) _crntQuotes);
	}
	
	/// <summary>
	/// Lets FadeGUI's callback reach the private onEndFade.
	/// </summary>
	private class EndFadeCallable : Boo.Lang.ICallable
	{
		private Preloader _owner;
		
		public EndFadeCallable(Preloader owner){
			_owner = owner;
		}
		
		public object Call(object[] args){
			_owner.onEndFade();
			return null;
		}
	}
	
}
