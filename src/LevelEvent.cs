using System;

// The script of a level: made by the LevelEventManager when the level starts, updated each frame.
[Serializable]
public class LevelEvent : FactoryObject
{
	private Game _context;
	private int _frame;

	public virtual void Init(Game context)
	{
		_context = context;
		_frame = 0;
	}

	public virtual void Update(Game context)
	{
		// Counts updates since Init. The LevelEventManager skips paused frames, so those are not
		// counted.
		_frame++;
	}

	public virtual void Destroy(Game context)
	{
		_context = null;
	}

	public virtual Game context
	{
		get { return _context; }
	}

	public virtual int frame
	{
		get { return _frame; }
	}
}
