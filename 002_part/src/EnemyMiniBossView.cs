using System;

[Serializable]
public class EnemyMiniBossView : EnemyView
{
	// ids of the driver and gunner part asset groups (AnimationPart2)
	[NonSerialized]
	public static int ENEMY_MINIBOSS_DRIVER_CHEST_ASSETS = 1;
	[NonSerialized]
	public static int ENEMY_MINIBOSS_DRIVER_SHOULDER_ASSETS = 2;
	[NonSerialized]
	public static int ENEMY_MINIBOSS_DRIVER_WRIST_ASSETS = 3;
	[NonSerialized]
	public static int ENEMY_MINIBOSS_GUNNER_CHEST_ASSETS = 4;
	[NonSerialized]
	public static int ENEMY_MINIBOSS_GUNNER_HANDS_ASSETS = 5;
	[NonSerialized]
	public static int ENEMY_MINIBOSS_GUNNER_LEGS_ASSETS = 6;
	[NonSerialized]
	public static int ENEMY_MINIBOSS_GUNNER_SHOULDER_ASSETS = 7;
	[NonSerialized]
	public static int ENEMY_MINIBOSS_GUNNER_WRIST_ASSETS = 8;
}
