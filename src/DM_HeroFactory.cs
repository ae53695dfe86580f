/*
 * Registers the Hero class after the base ones and keeps its id.
 */
using System;

[Serializable]
public class DM_HeroFactory : HeroFactory
{
	[NonSerialized]
	public static int ID_HERO;

	protected override void AddGameClass()
	{
		base.AddGameClass();
		ID_HERO = PushClassLink(typeof(Hero));
	}
}
