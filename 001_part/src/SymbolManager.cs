using System;
using UnityEngine;

// The engine's MonoBehaviour: loads the Flash libraries, makes the stage and the game's main, and ticks them.
[Serializable]
public class SymbolManager : MonoBehaviour
{
	public string[] metaFlasToLoad;

	[NonSerialized]
	public MetaFla[] metaFlas;

	public virtual Stage stage { get; protected set; }

	public virtual bool isInit { get; protected set; }

	public virtual bool mainCreated { get; protected set; }

	public virtual int numPrefabs
	{
		get { throw new NotImplementedException(); }
	}

	protected virtual void Init()
	{
		throw new NotImplementedException();
	}

	protected virtual MainGame CreateMain()
	{
		throw new NotImplementedException();
	}

	public virtual void Update()
	{
		throw new NotImplementedException();
	}

	protected virtual void UpdateFrame()
	{
		throw new NotImplementedException();
	}

	public virtual void StartGame()
	{
		throw new NotImplementedException();
	}

	public virtual void PreloadFrame()
	{
		throw new NotImplementedException();
	}

	public virtual float GetPrctPreloadComplete()
	{
		throw new NotImplementedException();
	}

	public virtual void OnApplicationQuit()
	{
		throw new NotImplementedException();
	}

	public virtual void OnApplicationPause(bool pause)
	{
		throw new NotImplementedException();
	}

	public virtual UnityEngine.Object GetManualPrefab()
	{
		throw new NotImplementedException();
	}

	public virtual MetaFla GetMetaFlaByName(string name)
	{
		throw new NotImplementedException();
	}

	public virtual int GetMetaFlaIdByName(string name)
	{
		throw new NotImplementedException();
	}

	public virtual TextAsset GetFontTextAsset(string str)
	{
		throw new NotImplementedException();
	}

	public virtual TextAsset GetFontAsset(string str)
	{
		throw new NotImplementedException();
	}

	public virtual void ClearCache()
	{
		throw new NotImplementedException();
	}

	public virtual void UnloadAll()
	{
		throw new NotImplementedException();
	}

	public virtual void UnloadAllNow()
	{
		throw new NotImplementedException();
	}

	public virtual void Preload(UnityScript.Lang.Array flaToPreload)
	{
		throw new NotImplementedException();
	}

	public virtual void PreloadSingle(string metaFlaName)
	{
		throw new NotImplementedException();
	}

	public virtual void Unload(UnityScript.Lang.Array flaToUnload)
	{
		throw new NotImplementedException();
	}

	public virtual void PreloadMetaFla(int index)
	{
		throw new NotImplementedException();
	}

	public virtual void UnloadMetaFla(int index)
	{
		throw new NotImplementedException();
	}

	public virtual MetaCachedGO GetPrefabById(int prefabId, string loadName, DisplayObject s, int packedSpriteFrame, bool isLite, bool isShape)
	{
		throw new NotImplementedException();
	}

	public virtual MetaCachedGO GetPrefabByTextField(TextField s)
	{
		throw new NotImplementedException();
	}

	public virtual MetaCachedGO GetPrefabByShapeObject(ShapeObject s)
	{
		throw new NotImplementedException();
	}

	public virtual int GetPrefabIdFromFontName(string fontName)
	{
		throw new NotImplementedException();
	}

	public virtual string GetFontPrefabFromFontName(string fontName)
	{
		throw new NotImplementedException();
	}

	public virtual DisplayObjectRenderer GetDisplayRenderer()
	{
		throw new NotImplementedException();
	}
}
