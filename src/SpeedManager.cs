using System;

// The game speed that moves scale by: 0 while the game is paused, else 1.
[Serializable]
public class SpeedManager : IUpdatable
{
	private bool _isEnable = true;
	private float _speed = 1;

	public virtual void Update(Game context)
	{
		// The pause takes effect on the next Update. _isEnable never changes the speed.
		_speed = context.paused ? 0 : 1;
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

	public virtual float GetSpeed()
	{
		return _speed;
	}
}
