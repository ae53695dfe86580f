/*
 * Registers only these three level event classes, without the base registrations, and keeps none
 * of the returned ids.
 */
using System;

[Serializable]
public class DM_LevelEventFactory : LevelEventFactory
{
	protected override void AddGameClass()
	{
		PushClassLink(typeof(LevelEventMission));
		PushClassLink(typeof(LevelEventShopScreen));
		PushClassLink(typeof(LevelEventBoss));
	}
}
