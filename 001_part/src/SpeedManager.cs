using System;

[Serializable]
public class SpeedManager : IUpdatable
{
	private bool _isEnable = true;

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

	public virtual float GetSpeed()
	{
		throw new NotImplementedException();
	}
}
