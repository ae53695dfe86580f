using System;
using UnityEngine;

// The engine's MonoBehaviour: loads the Flash libraries, makes the stage and the game's main, and ticks them.
[Serializable]
public abstract class SymbolManager : MonoBehaviour
{
	public string[] metaFlasToLoad;

	[NonSerialized]
	public MetaFla[] metaFlas;

	private int _numLoaded;
	private MainGame _main;
	private bool _mainStarted;

	public virtual Stage stage { get; protected set; }

	public virtual bool isInit { get; protected set; }

	public virtual bool mainCreated { get; protected set; }

	public abstract int numPrefabs { get; }

	// The libraries are loaded: the subclass sets up its caches on the new stage.
	protected virtual void Init()
	{
		isInit = true;
	}

	protected abstract MainGame CreateMain();

	public abstract void Update();

	// One engine frame: the main's Init on the first one after StartGame, then the game's logic (the display list is ticked as it is drawn).
	protected virtual void UpdateFrame()
	{
		// Needs the main from PreloadFrame. The first call runs only Init. The game's Update
		// starts on the next frame, and never while main.game is null.
		if (!_mainStarted) {
			_mainStarted = true;
			_main.Init();
		} else if (_main.game != null) {
			_main.game.Update();
		}
	}

	/// <summary>
	/// Needs the main created by PreloadFrame first.
	/// </summary>
	public virtual void StartGame()
	{
		stage.addChild(_main);
	}

	// One step a frame: a library, then the stage and Init, then the main.
	public virtual void PreloadFrame()
	{
		// Sized to metaFlasToLoad on the first call. Each call does one step only.
		if (metaFlas == null)
			metaFlas = new MetaFla[metaFlasToLoad.Length];
		if (_numLoaded < metaFlas.Length) {
			PreloadMetaFla(_numLoaded);
			_numLoaded++;
		} else if (!isInit) {
			// The stage exists before Init, so the subclass Init can use it.
			stage = new Stage();
			Init();
		} else if (!mainCreated) {
			_main = CreateMain();
			mainCreated = true;
		}
	}

	// Half of the preload: the libraries, Init and the main.
	public virtual float GetPrctPreloadComplete()
	{
		// With 3 libraries loaded and Init done: (3 + 1) / (3 + 2) * 0.5 = 0.4. Everything done
		// gives 0.5.
		int done = _numLoaded + (isInit ? 1 : 0) + (mainCreated ? 1 : 0);
		return (float)done / (metaFlasToLoad.Length + 2) * 0.5f;
	}

	public abstract void OnApplicationQuit();

	public abstract void OnApplicationPause(bool pause);

	public abstract UnityEngine.Object GetManualPrefab();

	public abstract MetaFla GetMetaFlaByName(string name);

	public abstract int GetMetaFlaIdByName(string name);

	public abstract TextAsset GetFontTextAsset(string str);

	public abstract TextAsset GetFontAsset(string str);

	public abstract void ClearCache();

	public abstract void UnloadAll();

	public abstract void UnloadAllNow();

	public abstract void Preload(UnityScript.Lang.Array flaToPreload);

	public abstract void PreloadSingle(string metaFlaName);

	public abstract void Unload(UnityScript.Lang.Array flaToUnload);

	// Reads the library from Resources unless its symbols are loaded.
	public virtual void PreloadMetaFla(int index)
	{
		// A library whose symbols were freed is read again into a new MetaFla.
		if (metaFlas[index] != null && metaFlas[index]._allSymbol != null)
			return;
		TextAsset xml = Resources.Load(metaFlasToLoad[index]) as TextAsset;
		MetaFla fla = new MetaFla(index);
		// A missing resource leaves xml null, and this line throws.
		fla.Init(xml.text);
		metaFlas[index] = fla;
	}

	// Frees the library's symbols; its name stays, for GetMetaFlaByName.
	public virtual void UnloadMetaFla(int index)
	{
		// metaFlas[index] must be non-null. CreateMovieClip skips the library from now on.
		metaFlas[index]._allSymbol = null;
	}

	public abstract MetaCachedGO GetPrefabById(int prefabId, string loadName, DisplayObject s, int packedSpriteFrame, bool isLite, bool isShape);

	public abstract MetaCachedGO GetPrefabByTextField(TextField s);

	public abstract MetaCachedGO GetPrefabByShapeObject(ShapeObject s);

	public abstract int GetPrefabIdFromFontName(string fontName);

	public abstract string GetFontPrefabFromFontName(string fontName);

	public abstract DisplayObjectRenderer GetDisplayRenderer();
}
