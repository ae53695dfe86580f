/*
 * Creates and destroys hero actors; player 1 is the first active one, or null when there is none.
 */
using System;

[Serializable]
public class HeroManager : ActorManager
{
	public HeroManager(Game context, HeroFactory factory) : base(context, factory)
	{
	}

	public virtual Actor CreateHero(MetaActor metaHero)
	{
		return CreateActor(metaHero);
	}

	public virtual void DestroyAllHero()
	{
		DestroyAll();
	}

	public virtual Actor GetPlayer1()
	{
		return numActive > 0 ? (Actor)activeFactoryObjects[0] : null;
	}
}
