using System;

[Serializable]
public class DM_HeroManager : HeroManager
{
	public DM_HeroManager(Game context, HeroFactory heroFactory) : base(context, heroFactory)
	{
	}

	public virtual MetaMKHero CreateMetaHero(MetaHero metaHero, int x, int y)
	{
		throw new NotImplementedException();
	}
}
