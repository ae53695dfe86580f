/*
 * Counts frames down and fires a callback once the count runs out, removing itself from the game
 * just before the call. A pausable wait does not count while the game is paused.
 */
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
		if (_pausable && context.paused) return;
		// With frame 3 the callback runs on the third counted Update, and a frame of 0 or less
		// fires on the first one.
		_frame--;
		if (_frame > 0) return;
		context.RemoveWaitCallback(this);
		_callback.DoCallback();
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
}
