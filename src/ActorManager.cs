/*
 * This manager makes actors through its factory by their meta's instance type and runs Init on
 * them. It registers them with the game as updatables, except when it is an EnemyManager.
 * Destroying reverses these steps.
 */
using System;

[Serializable]
public class ActorManager : FactoryObjectManager
{
	public ActorManager(Game context, ObjectFactory factory) : base(context, factory)
	{
	}

	public virtual Actor CreateActor(MetaActor metaActor)
	{
		return CreateActorFromMeta(metaActor);
	}

	protected virtual Actor CreateActorFromMeta(MetaObject meta)
	{
		Actor actor = (Actor)CreateFactoryObject(meta.instanceType);
		actor.Init(meta, context);
		if (!(this is EnemyManager)) context.AddUpdatable(actor);
		return actor;
	}

	public virtual void DestroyActor(Actor actor)
	{
		// Only actors active in this manager are destroyed, so unknown or already destroyed actors
		// are ignored.
		if (Array.IndexOf(activeFactoryObjects, actor, 0, numActive) < 0) return;
		DestroyFactoryObject(actor);
		if (!(this is EnemyManager)) context.RemoveUpdatable(actor);
		actor.Destroy();
	}

	/// <summary>
	/// The loop relies on each DestroyActor lowering numActive.
	/// </summary>
	public virtual void DestroyAll()
	{
		while (numActive > 0) DestroyActor((Actor)activeFactoryObjects[numActive - 1]);
	}
}
