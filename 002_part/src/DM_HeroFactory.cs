using System;

[Serializable]
public class DM_HeroFactory : HeroFactory
{
	protected override void AddGameClass()
	{
		base.AddGameClass();
		PushClassLink(typeof(Hero));
	}
}
