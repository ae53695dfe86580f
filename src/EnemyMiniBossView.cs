/*
 * Draws the miniboss car, with a driver and a roof gunner. It registers eight part asset groups
 * under consecutive ids. The driver's parts are shown with the car frame and two face-blood
 * frames, and the gunner's parts on their own. Each fire animation is chained into a reload before
 * the view goes back to idle.
 */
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

	private bool _reloading;

	public EnemyMiniBossView(ActorAnimationContainer animationContainer) : base(animationContainer)
	{
		string[] names = { "DRIVER_CHEST", "DRIVER_SHOULDER", "DRIVER_WRIST", "GUNNER_CHEST", "GUNNER_HANDS", "GUNNER_LEGS", "GUNNER_SHOULDER", "GUNNER_WRIST" };
		// The group ids follow the order of the names, 1 to 8, so the names and the constants must
		// stay in step.
		for (int i = 0; i < names.Length; i++) _container.AddAnimationAssetGroup(names[i], ENEMY_MINIBOSS_DRIVER_CHEST_ASSETS + i);
	}

	public override void RefreshBlood()
	{
		ApplyParts(meta.driverPart, meta.carFrame, meta.faceblood1Frame, meta.faceblood2Frame);
		ApplyParts(meta.gunnerPart, 0, 0, 0);
	}

	// The gunner fires (onShoot at the end of the fire animation), then reloads.
	public virtual void Shoot(Callback onShoot)
	{
		Play(SHOOT, meta.fireAnim, onShoot);
	}

	protected override void AfterAction(int action)
	{
		// The flag toggles on each SHOOT end. After fire it becomes true and the reload plays as
		// another SHOOT. When the reload ends it becomes false, and the base returns to idle. So
		// isShooting stays true across both animations.
		_reloading = action == SHOOT && !_reloading;
		if (_reloading) Play(SHOOT, meta.reloadAnim, null);
		else base.AfterAction(action);
	}

	public virtual MovieClip canonMc
	{
		get { return animEnemy == null ? null : animEnemy.getChildByName("canon") as MovieClip; }
	}

	private MetaMinibossEnemy meta
	{
		get { return metaEnemy as MetaMinibossEnemy; }
	}
}
