/*
 * Builds a LevelLayer for each MetaLayer of a MetaLevel, adds their containers to the game's
 * visual container in the level's order, and keeps the one flagged as the action layer. Each
 * Update moves every layer to the camera's position. LoadLevel begins by taking down the previous
 * level's layers.
 */
using System;

[Serializable]
public class LevelManager : IUpdatable
{
	private Game _context;
	private bool _isEnable = true;
	private LevelLayer[] _layers = new LevelLayer[0];
	private LevelLayer _actionLayer;

	public LevelManager(Game context)
	{
		_context = context;
	}

	public virtual void LoadLevel(MetaLevel metaLevel, Callback onLoaded, Callback onProgress)
	{
		DestroyAllLayer();
		_layers = new LevelLayer[metaLevel.layers.Length];
		for (int i = 0; i < _layers.Length; i++)
		{
			_layers[i] = new LevelLayer(_context, metaLevel.layers[i]);
			_context.GetVisualContainer().addChild(_layers[i].GetContainer());
			// If several layers are flagged, the last one wins; if none are, actionLayer stays
			// null, since DestroyAllLayer cleared it.
			if (metaLevel.layers[i].bActionLayer) _actionLayer = _layers[i];
			// Progress is the share of layers built so far: with 4 layers it reports 0.25, 0.5,
			// 0.75, then 1.
			if (onProgress != null) onProgress.DoCallbackWithParams(new UnityScript.Lang.Array((i + 1f) / _layers.Length));
		}
		_context.camera.SetBounds(metaLevel.camBoundsLeft, metaLevel.camBoundsRight, metaLevel.camBoundsUp, metaLevel.camBoundsDown);
		_context.camera.Goto(_context, metaLevel.camPos.x, metaLevel.camPos.y, metaLevel.camZ);
		if (onLoaded != null) onLoaded.DoCallback();
	}

	public virtual void Update(Game context)
	{
		for (int i = 0; i < _layers.Length; i++) _layers[i].Move(context.camera.GetX(), context.camera.GetY(), context.camera);
	}

	public virtual void OnAdd(Game context)
	{
		_isEnable = true;
	}

	public virtual void OnRemove(Game context)
	{
		_isEnable = false;
	}

	public virtual void SetEnable(bool b)
	{
		_isEnable = b;
	}

	public virtual bool IsEnabled()
	{
		return _isEnable;
	}

	public virtual void DestroyAllLayer()
	{
		for (int i = 0; i < _layers.Length; i++)
		{
			MovieClip c = _layers[i].GetContainer();
			// A container that is already off its parent is skipped.
			if (c.parent != null) c.parent.removeChild(c);
		}
		_layers = new LevelLayer[0];
		_actionLayer = null;
	}

	public virtual LevelLayer[] GetAllLayers()
	{
		return _layers;
	}

	public virtual LevelLayer GetLayer(int index)
	{
		return _layers[index];
	}

	public virtual LevelLayer GetLayerByMeta(MetaLayer metaLayer)
	{
		for (int i = 0; i < _layers.Length; i++) if (_layers[i].metaLayer == metaLayer) return _layers[i];
		// Layers match by reference; a MetaLayer that is not in this level yields the action
		// layer.
		return _actionLayer;
	}

	public virtual void Move(float x, float y, GameCamera camera)
	{
		for (int i = 0; i < _layers.Length; i++) _layers[i].Move(x, y, camera);
	}

	public virtual LevelLayer actionLayer
	{
		get { return _actionLayer; }
	}
}
