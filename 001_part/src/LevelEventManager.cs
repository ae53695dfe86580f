using System;

[Serializable]
public class LevelEventManager : FactoryObjectManager
{
	public LevelEventManager(Game context, LevelEventFactory factory) : base(context, factory)
	{
	}

	public virtual void InitLevel(Game context, int levelEventId)
	{
		throw new NotImplementedException();
	}

	public virtual void UpdateLevel(Game context)
	{
		throw new NotImplementedException();
	}

	public virtual void DestroyLevel(Game context)
	{
		throw new NotImplementedException();
	}

	public virtual LevelEvent GetCurrentLevelEvent()
	{
		throw new NotImplementedException();
	}
}
