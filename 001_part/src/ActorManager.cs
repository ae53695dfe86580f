using System;

[Serializable]
public class ActorManager : FactoryObjectManager
{
	public ActorManager(Game context, ObjectFactory factory) : base(context, factory)
	{
	}

	public virtual Actor CreateActor(MetaActor metaActor)
	{
		throw new NotImplementedException();
	}

	public virtual void DestroyActor(Actor actor)
	{
		throw new NotImplementedException();
	}

	public virtual void DestroyAll()
	{
		throw new NotImplementedException();
	}
}
