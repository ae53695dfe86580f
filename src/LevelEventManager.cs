/*
 * Keeps at most one running LevelEvent. InitLevel destroys the previous one before creating and
 * initialising the new one, and UpdateLevel runs it only while the game is not paused.
 */
using System;

[Serializable]
public class LevelEventManager : FactoryObjectManager
{
	public LevelEventManager(Game context, LevelEventFactory factory) : base(context, factory)
	{
	}

	private LevelEvent _current;

	public virtual void InitLevel(Game context, int levelEventId)
	{
		DestroyLevel(context);
		_current = (LevelEvent)CreateFactoryObject(levelEventId);
		_current.Init(context);
	}

	public virtual void UpdateLevel(Game context)
	{
		if (_current != null && !context.paused) _current.Update(context);
	}

	public virtual void DestroyLevel(Game context)
	{
		if (_current == null) return;
		// It leaves the manager's active objects before its own Destroy clears its context.
		DestroyFactoryObject(_current);
		_current.Destroy(context);
		_current = null;
	}

	public virtual LevelEvent GetCurrentLevelEvent()
	{
		return _current;
	}
}
