/*
 * This manager makes and releases behaviours through its factory by their meta's instance type.
 * Unlike ActorManager, it runs no Init and registers nothing with the game.
 */
using System;

[Serializable]
public class BehaviorManager : FactoryObjectManager
{
	public BehaviorManager(Game context, BehaviorFactory factory) : base(context, factory)
	{
	}

	public virtual Behavior CreateBehavior(MetaBehavior metaBehavior)
	{
		return (Behavior)CreateFactoryObject(metaBehavior.instanceType);
	}

	public virtual void DestroyBehavior(Behavior behavior)
	{
		DestroyFactoryObject(behavior);
	}
}
