/*
 * Groups the game's managers, the meta manager and the team factory so they can travel together as
 * one object. The constructor only stores each argument in the field of the same name, in the
 * order given, and nothing here checks any of them for null.
 */
using System;

[Serializable]
public class GameManagers
{
	public AmmoManager ammoMgr;
	public BehaviorManager behaviorMgr;
	public GameEffectManager gameFxMgr;
	public EnemyManager enemyMgr;
	public LevelEventManager levelEventMgr;
	public HeroManager heroMgr;
	public ItemManager itemMgr;
	public MetaManager metaMgr;
	public SpeedManager speedMgr;
	public WeaponManager weaponMgr;
	public TeamFactory teamFactory;

	public GameManagers(AmmoManager ammoMgr, BehaviorManager behaviorMgr, GameEffectManager gameFxMgr, EnemyManager enemyMgr, LevelEventManager levelEventMgr, HeroManager heroMgr, ItemManager itemMgr, MetaManager metaMgr, SpeedManager speedMgr, WeaponManager weaponMgr, TeamFactory teamFactory)
	{
		this.ammoMgr = ammoMgr;
		this.behaviorMgr = behaviorMgr;
		this.gameFxMgr = gameFxMgr;
		this.enemyMgr = enemyMgr;
		this.levelEventMgr = levelEventMgr;
		this.heroMgr = heroMgr;
		this.itemMgr = itemMgr;
		this.metaMgr = metaMgr;
		this.speedMgr = speedMgr;
		this.weaponMgr = weaponMgr;
		this.teamFactory = teamFactory;
	}
}
