using System;

[Serializable]
public class LevelManager : IUpdatable
{
	private Game _context;
	private bool _isEnable = true;

	public LevelManager(Game context)
	{
		_context = context;
	}

	public virtual void LoadLevel(MetaLevel metaLevel, Callback onLoaded, Callback onProgress)
	{
		throw new NotImplementedException();
	}

	public virtual void Update(Game context)
	{
		throw new NotImplementedException();
	}

	public virtual void OnAdd(Game context)
	{
		throw new NotImplementedException();
	}

	public virtual void OnRemove(Game context)
	{
		throw new NotImplementedException();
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
		throw new NotImplementedException();
	}

	public virtual LevelLayer[] GetAllLayers()
	{
		throw new NotImplementedException();
	}

	public virtual LevelLayer GetLayer(int index)
	{
		throw new NotImplementedException();
	}

	public virtual void Move(float x, float y, GameCamera camera)
	{
		throw new NotImplementedException();
	}

	public virtual LevelLayer actionLayer
	{
		get { throw new NotImplementedException(); }
	}
}
