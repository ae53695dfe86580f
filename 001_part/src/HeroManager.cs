using System;

[Serializable]
public class HeroManager : ActorManager
{
	public HeroManager(Game context, HeroFactory factory) : base(context, factory)
	{
	}

	public virtual Actor CreateHero(MetaActor metaHero)
	{
		throw new NotImplementedException();
	}

	public virtual void DestroyAllHero()
	{
		throw new NotImplementedException();
	}

	public virtual Actor GetPlayer1()
	{
		throw new NotImplementedException();
	}
}
