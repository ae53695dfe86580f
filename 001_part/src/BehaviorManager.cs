using System;

[Serializable]
public class BehaviorManager : FactoryObjectManager
{
	public BehaviorManager(Game context, BehaviorFactory factory) : base(context, factory)
	{
	}

	public virtual Behavior CreateBehavior(MetaBehavior metaBehavior)
	{
		throw new NotImplementedException();
	}

	public virtual void DestroyBehavior(Behavior behavior)
	{
		throw new NotImplementedException();
	}
}
