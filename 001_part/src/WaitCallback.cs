using System;

[Serializable]
public class WaitCallback : IUpdatable
{
	private Game _context;
	private int _frame;
	private Callback _callback;
	private bool _pausable;
	private bool _isEnable;

	public WaitCallback(Game context, int frame, Callback callback, bool pausable)
	{
		_context = context;
		_frame = frame;
		_callback = callback;
		_pausable = pausable;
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
}
