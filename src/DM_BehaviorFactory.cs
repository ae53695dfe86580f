/*
 * The constructor registers nine behaviour classes with PushClassLink and keeps each returned id
 * in a static field. These ids are the instance types that BehaviorManager creates by. Since the
 * fields are static, every construction overwrites them.
 */
using System;

[Serializable]
public class DM_BehaviorFactory : BehaviorFactory
{
	// the behaviour of an actor that has none (DM_Actor never destroys it)
	[NonSerialized]
	public static Behavior BEHAVIOR_NULL = new Behavior();
	[NonSerialized]
	public static int ID_BEHAVIOR_ENEMY_SMALL_VEHICLE;
	[NonSerialized]
	public static int ID_BEHAVIOR_ENEMY_SMALL_VEHICLE_BOSS1;
	[NonSerialized]
	public static int ID_BEHAVIOR_ENEMY_1;
	[NonSerialized]
	public static int ID_BEHAVIOR_KAMIKAZE;
	[NonSerialized]
	public static int ID_BEHAVIOR_RAPTOR;
	[NonSerialized]
	public static int ID_BEHAVIOR_BOSS;
	[NonSerialized]
	public static int ID_BEHAVIOR_BOSS1;
	[NonSerialized]
	public static int ID_BEHAVIOR_ENEMY_18ROUE;
	[NonSerialized]
	public static int ID_BEHAVIOR_HELICO;

	public DM_BehaviorFactory() : base()
	{
		// Until a DM_BehaviorFactory has been built, every id field holds the int default of 0.
		ID_BEHAVIOR_ENEMY_SMALL_VEHICLE = PushClassLink(typeof(BehaviorEnemySmallVehicle));
		ID_BEHAVIOR_ENEMY_SMALL_VEHICLE_BOSS1 = PushClassLink(typeof(BehaviorEnemySmallVehicleBoss1));
		ID_BEHAVIOR_ENEMY_1 = PushClassLink(typeof(BehaviorEnemy1));
		ID_BEHAVIOR_KAMIKAZE = PushClassLink(typeof(BehaviorKamikaze));
		ID_BEHAVIOR_RAPTOR = PushClassLink(typeof(BehaviorRaptor));
		ID_BEHAVIOR_BOSS = PushClassLink(typeof(BehaviorBoss));
		ID_BEHAVIOR_BOSS1 = PushClassLink(typeof(BehaviorBoss1));
		ID_BEHAVIOR_ENEMY_18ROUE = PushClassLink(typeof(BehaviorEnemy18Roue));
		ID_BEHAVIOR_HELICO = PushClassLink(typeof(BehaviorHelico));
	}
}
