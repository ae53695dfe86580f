/*
 * Builds and manages the enemies of one game mode on top of EnemyManager. Each Create method fills
 * a meta description with a weapon, a spawn point near the hero, animation ids, body parts and a
 * cash reward, then hands it to CreateActor. This class overrides CreateActor so that every spawn
 * also restacks the draw order. Update reruns that restacking on a countdown driven by the game
 * speed. Spawn coordinates come from private getters that read context.metaLevel.heroPos on every
 * access, and several add a random offset. The remaining methods walk the first numActive entries
 * of activeFactoryObjects to find enemies, kill them, make them jump or return the boss.
 */
using System;
using UnityEngine;
using Array = UnityScript.Lang.Array;
using Boo.Lang.Runtime;

[Serializable]
public class DM_EnemyManager : EnemyManager
{
	/// <summary>
	/// Exposes the inherited numActive count. Every loop in this class treats the first numActive
	/// entries of activeFactoryObjects as the live enemies and ignores any slots after them.
	/// </summary>
	public virtual int numEnemies
	{
		get
		{
			return numActive;
		}
	}

	/// <summary>
	/// Countdown in game-speed units until the next depth sort. It starts at 0, so the first Update
	/// run with a non-negative speed sorts at once.
	/// </summary>
	private float _waitNextSort = 0;

	/// <summary>
	/// Scratch list that holds the active enemies while SortDepthOnY orders them by z. It is
	/// emptied and refilled on each sort instead of being replaced.
	/// </summary>
	private Array allActors;

	/// <summary>
	/// The scratch list must exist before the first CreateActor call, because the CreateActor
	/// override sorts right after every spawn.
	/// </summary>
	public DM_EnemyManager(Game context, EnemyFactory enemyFactory) : base(context, enemyFactory)
	{
		allActors = new Array();
	}

	public override void  Update()
	{
		// The base update runs first, so a sort in the same call sees the active list as
		// base.Update left it.
		base.Update();
		// Worked example: at a speed of 1 the timer runs 9, 8 … 0 after a reset to 10, so the sort
		// fires every tenth call. At a speed of 2 it runs 8, 6, 4, 2, 0 and fires every fifth
		// call.
		_waitNextSort -= context.speedManager.GetSpeed();
		// The negated greater-than test also fires when the timer is exactly 0, which is how the
		// first sort is reached from the initial value.
		if (!(_waitNextSort > 0))
		{
			// The timer is reset to a fixed 10 rather than having 10 added, so any overshoot below
			// zero is dropped and not carried into the next period.
			_waitNextSort = 10;
			SortDepthOnY();
		}
	}

	/// <summary>
	/// Orders the live enemies by ascending z. It then calls addChild on each enemy's
	/// animationContainer with that container's own parent, so the enemy with the largest z is the
	/// last one re-added.
	/// </summary>
	private void SortDepthOnY()
	{
		// Returns early when the active array has not been created yet. This can happen because
		// both Update and every CreateActor call reach this method.
		if (null == activeFactoryObjects)
		{
			return ;
		}
		// Empties the reused list one element at a time. Without this step, entries from the
		// previous sort would stay in front of the new ones and be restacked again.
		while (allActors.length > 0)
		{
			allActors.pop();
		}
		int i = 0;
		// Copies only the live prefix of activeFactoryObjects; slots at index numActive and beyond
		// are left out.
		while (i < numActive)
		{
			allActors.push(activeFactoryObjects[i]);
			++i;
		}
		// The comparator casts both items to Enemy, so every active object must be an Enemy or the
		// cast throws during the sort.
		allActors.sort((first, second) => sortOnZ((Enemy)first, (Enemy)second));
		int j = 0;
		while (j < numActive)
		{
			// The `as` cast yields null for anything that is not an Actor, and such entries are
			// skipped instead of restacked.
			Actor actor = allActors[j] as Actor;
			if (RuntimeServices.EqualityOperator(actor, null))
			{
				++j;
				continue;
			}
			// Only containers that are already attached to a parent are restacked. A container
			// with no parent is left alone and is not attached here.
			DisplayObjectContainer parent = actor.animationContainer.parent;
			if (RuntimeServices.EqualityOperator(parent, null))
			{
				++j;
				continue;
			}
			// Worked example: with z values 5, 2 and 9 the sorted order is 2, 5, 9. The containers
			// are therefore re-added in that order, and the z 9 enemy goes last.
			parent.addChild(actor.animationContainer);
			++j;
		}
	}

	/// <summary>
	/// Ascending comparator. For a.z 3 and b.z 7 the outer test 3 &gt;= 7 fails, giving -1. For 7
	/// and 3 the inner test 7 &lt;= 3 fails, giving 1. Equal values give 0.
	/// </summary>
	private int sortOnZ(Enemy a, Enemy b)
	{
		return a.z >= b.z ? a.z <= b.z ? 0 : 1 : -1;
	}

	/// <summary>
	/// Sets the recipe that the small-vehicle builders below repeat with different values. It
	/// builds a behavior meta from a behavior id and the array {spawn x, spawn y, 100, 500}, then
	/// an enemy meta with a numeric first argument, a random weapon and the same kind of spawn
	/// point. Animation ids, visual frame numbers, upFloor, reward and five body parts are set
	/// next, and the actor is created.
	/// </summary>
	public virtual EnemySmallVehicle CreateThugs1()
	{
		// xMotoThug is read once here and again on the next line. Because each read draws a new
		// random offset, the x stored in the behavior array and the x given to the enemy meta can
		// differ by up to 50.
		MetaBehavior metaBehavior = DM_MetaManager.gettypedInstance().CreateMetaBehavior(DM_BehaviorFactory.ID_BEHAVIOR_ENEMY_SMALL_VEHICLE, (Array)(new int[4] { xMotoThug, yMotoThug, 100, 500 }));
		MetaSmallVehicleEnemy metaSmallVehicleEnemy = DM_MetaManager.gettypedInstance().CreateMetaSmallVehicleEnemy(150, ((SK_WeaponManager)context.weaponManager).CreateRandomEnemyWeapon(5.5d, 0.3f, 45d), xMotoThug, yMotoThug, metaBehavior);
		// If Math.random returns a value in [0, 1), multiplying by 5 and truncating gives an asset
		// index from 0 to 4.
		metaSmallVehicleEnemy.animAsset = (int)(Math.random() * 5);
		metaSmallVehicleEnemy.shieldIdleAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_1_WHEELE_IDLE;
		metaSmallVehicleEnemy.shieldInAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_1_WHEELE_IN;
		metaSmallVehicleEnemy.shieldOutAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_1_WHEELE_OUT;
		// One of the two death animations is picked when the enemy is built, so that enemy keeps
		// the same death animation for its whole life.
		metaSmallVehicleEnemy.dieAnimId = RuntimeServices.UnboxInt32(Utils.PickRandomIn((Array)(new int[2] { DM_AnimationFactory.ID_ENEMY_SMALL_1_DIE1, DM_AnimationFactory.ID_ENEMY_SMALL_1_DIE2 })));
		metaSmallVehicleEnemy.idleAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_1_IDLE;
		metaSmallVehicleEnemy.hitAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_1_HIT;
		metaSmallVehicleEnemy.shootCarabin = DM_AnimationFactory.ID_ENEMY_SMALL_1_SHOOT_CARABIN;
		metaSmallVehicleEnemy.shootUzi = DM_AnimationFactory.ID_ENEMY_SMALL_1_SHOOT_UZI;
		metaSmallVehicleEnemy.shootCocktail = DM_AnimationFactory.ID_ENEMY_SMALL_1_SHOOT_COCKTAIL;
		metaSmallVehicleEnemy.isFlying = false;
		metaSmallVehicleEnemy.bikeFrameVisual = 1;
		metaSmallVehicleEnemy.facebloodFrameVisual = 4;
		// Taken from player 1 when the enemy is built; the cast requires player 1 to be a Hero.
		metaSmallVehicleEnemy.upFloor = ((Hero)context.GetPlayer1()).upFloor;
		metaSmallVehicleEnemy.cashReward = 40d;
		// The five parts share the EnemySmallVehicleView asset lists. numPart below is set to
		// match the array length, and the two must be changed together.
		AnimationPart2 shoulder = new AnimationPart2(EnemySmallVehicleView.ENEMY_SHOULDER_ASSETS);
		AnimationPart2 wrist = new AnimationPart2(EnemySmallVehicleView.ENEMY_WRIST_ASSETS);
		AnimationPart2 hands = new AnimationPart2(EnemySmallVehicleView.ENEMY_HANDS_ASSETS);
		AnimationPart2 chest = new AnimationPart2(EnemySmallVehicleView.ENEMY_CHEST_ASSETS);
		AnimationPart2 legs = new AnimationPart2(EnemySmallVehicleView.ENEMY_LEGS_ASSETS);
		metaSmallVehicleEnemy.parts = (Array)(new AnimationPart2[5] { shoulder, wrist, hands, chest, legs });
		metaSmallVehicleEnemy.numPart = 5;
		// This calls the CreateActor override further down, so the new enemy is depth-sorted
		// straight away. The `as` cast returns null if the created actor is not an
		// EnemySmallVehicle.
		return CreateActor(metaSmallVehicleEnemy) as EnemySmallVehicle;
	}

	/// <summary>
	/// Follows the CreateThugs1 recipe with first argument 100, weapon arguments (4, 0.2, 30), the
	/// set 2 animations and a reward of 30.
	/// </summary>
	public virtual EnemySmallVehicle CreateThugs2()
	{
		MetaBehavior metaBehavior = DM_MetaManager.gettypedInstance().CreateMetaBehavior(DM_BehaviorFactory.ID_BEHAVIOR_ENEMY_SMALL_VEHICLE, (Array)(new int[4] { xMotoThug, yMotoThug, 100, 500 }));
		MetaSmallVehicleEnemy metaSmallVehicleEnemy = DM_MetaManager.gettypedInstance().CreateMetaSmallVehicleEnemy(100, ((SK_WeaponManager)context.weaponManager).CreateRandomEnemyWeapon(4, 0.2f, 30), xMotoThug, yMotoThug, metaBehavior);
		metaSmallVehicleEnemy.animAsset = (int)(Math.random() * 5);
		metaSmallVehicleEnemy.shieldIdleAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_2_WHEELE_IDLE;
		metaSmallVehicleEnemy.shieldInAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_2_WHEELE_IN;
		metaSmallVehicleEnemy.shieldOutAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_2_WHEELE_OUT;
		metaSmallVehicleEnemy.dieAnimId = RuntimeServices.UnboxInt32(Utils.PickRandomIn((Array)(new int[2] { DM_AnimationFactory.ID_ENEMY_SMALL_2_DIE1, DM_AnimationFactory.ID_ENEMY_SMALL_2_DIE2 })));
		metaSmallVehicleEnemy.idleAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_2_IDLE;
		metaSmallVehicleEnemy.hitAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_2_HIT;
		metaSmallVehicleEnemy.shootCarabin = DM_AnimationFactory.ID_ENEMY_SMALL_2_SHOOT_CARABIN;
		metaSmallVehicleEnemy.shootUzi = DM_AnimationFactory.ID_ENEMY_SMALL_2_SHOOT_UZI;
		metaSmallVehicleEnemy.shootCocktail = DM_AnimationFactory.ID_ENEMY_SMALL_2_SHOOT_COCKTAIL;
		metaSmallVehicleEnemy.isFlying = false;
		metaSmallVehicleEnemy.bikeFrameVisual = 1;
		metaSmallVehicleEnemy.facebloodFrameVisual = 4;
		metaSmallVehicleEnemy.upFloor = ((Hero)context.GetPlayer1()).upFloor;
		metaSmallVehicleEnemy.cashReward = 30d;
		AnimationPart2 shoulder = new AnimationPart2(EnemySmallVehicleView.ENEMY_SHOULDER_ASSETS);
		AnimationPart2 wrist = new AnimationPart2(EnemySmallVehicleView.ENEMY_WRIST_ASSETS);
		AnimationPart2 hands = new AnimationPart2(EnemySmallVehicleView.ENEMY_HANDS_ASSETS);
		AnimationPart2 chest = new AnimationPart2(EnemySmallVehicleView.ENEMY_CHEST_ASSETS);
		AnimationPart2 legs = new AnimationPart2(EnemySmallVehicleView.ENEMY_LEGS_ASSETS);
		metaSmallVehicleEnemy.parts = (Array)(new AnimationPart2[5] { shoulder, wrist, hands, chest, legs });
		metaSmallVehicleEnemy.numPart = 5;
		return CreateActor(metaSmallVehicleEnemy) as EnemySmallVehicle;
	}

	/// <summary>
	/// Follows the CreateThugs1 recipe with first argument 200, weapon arguments (8, 0.5, 65), the
	/// set 3 animations and a reward of 60.
	/// </summary>
	public virtual EnemySmallVehicle CreateThugs3()
	{
		MetaBehavior metaBehavior = DM_MetaManager.gettypedInstance().CreateMetaBehavior(DM_BehaviorFactory.ID_BEHAVIOR_ENEMY_SMALL_VEHICLE, (Array)(new int[4] { xMotoThug, yMotoThug, 100, 500 }));
		MetaSmallVehicleEnemy metaSmallVehicleEnemy = DM_MetaManager.gettypedInstance().CreateMetaSmallVehicleEnemy(200, ((SK_WeaponManager)context.weaponManager).CreateRandomEnemyWeapon(8, 0.5d, 65), xMotoThug, yMotoThug, metaBehavior);
		metaSmallVehicleEnemy.animAsset = (int)(Math.random() * 5);
		metaSmallVehicleEnemy.shieldIdleAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_3_WHEELE_IDLE;
		metaSmallVehicleEnemy.shieldInAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_3_WHEELE_IN;
		metaSmallVehicleEnemy.shieldOutAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_3_WHEELE_OUT;
		metaSmallVehicleEnemy.dieAnimId = RuntimeServices.UnboxInt32(Utils.PickRandomIn((Array)(new int[2] { DM_AnimationFactory.ID_ENEMY_SMALL_3_DIE1, DM_AnimationFactory.ID_ENEMY_SMALL_3_DIE2 })));
		metaSmallVehicleEnemy.idleAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_3_IDLE;
		metaSmallVehicleEnemy.hitAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_3_HIT;
		metaSmallVehicleEnemy.shootCarabin = DM_AnimationFactory.ID_ENEMY_SMALL_3_SHOOT_CARABIN;
		metaSmallVehicleEnemy.shootUzi = DM_AnimationFactory.ID_ENEMY_SMALL_3_SHOOT_UZI;
		metaSmallVehicleEnemy.shootCocktail = DM_AnimationFactory.ID_ENEMY_SMALL_3_SHOOT_COCKTAIL;
		metaSmallVehicleEnemy.isFlying = false;
		metaSmallVehicleEnemy.bikeFrameVisual = 1;
		metaSmallVehicleEnemy.facebloodFrameVisual = 4;
		metaSmallVehicleEnemy.upFloor = ((Hero)context.GetPlayer1()).upFloor;
		metaSmallVehicleEnemy.cashReward = 60d;
		AnimationPart2 shoulder = new AnimationPart2(EnemySmallVehicleView.ENEMY_SHOULDER_ASSETS);
		AnimationPart2 wrist = new AnimationPart2(EnemySmallVehicleView.ENEMY_WRIST_ASSETS);
		AnimationPart2 hands = new AnimationPart2(EnemySmallVehicleView.ENEMY_HANDS_ASSETS);
		AnimationPart2 chest = new AnimationPart2(EnemySmallVehicleView.ENEMY_CHEST_ASSETS);
		AnimationPart2 legs = new AnimationPart2(EnemySmallVehicleView.ENEMY_LEGS_ASSETS);
		metaSmallVehicleEnemy.parts = (Array)(new AnimationPart2[5] { shoulder, wrist, hands, chest, legs });
		metaSmallVehicleEnemy.numPart = 5;
		return CreateActor(metaSmallVehicleEnemy) as EnemySmallVehicle;
	}

	/// <summary>
	/// Follows the CreateThugs1 recipe but spawns at the xFlyThugs/yFlyThugs point. It sets
	/// isFlying, which makes JumpAll pick it up, uses a single fixed death animation and the set 4
	/// animations, and gives a reward of 50.
	/// </summary>
	public virtual EnemySmallVehicle CreateThugs4()
	{
		MetaBehavior metaBehavior = DM_MetaManager.gettypedInstance().CreateMetaBehavior(DM_BehaviorFactory.ID_BEHAVIOR_ENEMY_SMALL_VEHICLE, (Array)(new int[4] { xFlyThugs, yFlyThugs, 100, 500 }));
		// Weapon arguments here are (6.5, 0.375, 50). As in CreateThugs1, the x read here is a
		// fresh random value, separate from the one stored in the behavior array.
		MetaSmallVehicleEnemy metaSmallVehicleEnemy = DM_MetaManager.gettypedInstance().CreateMetaSmallVehicleEnemy(150, ((SK_WeaponManager)context.weaponManager).CreateRandomEnemyWeapon(6.5, 0.375d, 50), xFlyThugs, yFlyThugs, metaBehavior);
		metaSmallVehicleEnemy.animAsset = (int)(Math.random() * 5);
		metaSmallVehicleEnemy.shieldIdleAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_4_WHEELE_IDLE;
		metaSmallVehicleEnemy.shieldInAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_4_WHEELE_IN;
		metaSmallVehicleEnemy.shieldOutAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_4_WHEELE_OUT;
		metaSmallVehicleEnemy.dieAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_4_DIE1;
		metaSmallVehicleEnemy.idleAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_4_IDLE;
		metaSmallVehicleEnemy.hitAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_4_HIT;
		metaSmallVehicleEnemy.shootCarabin = DM_AnimationFactory.ID_ENEMY_SMALL_4_SHOOT_CARABIN;
		metaSmallVehicleEnemy.shootUzi = DM_AnimationFactory.ID_ENEMY_SMALL_4_SHOOT_UZI;
		metaSmallVehicleEnemy.shootCocktail = DM_AnimationFactory.ID_ENEMY_SMALL_4_SHOOT_COCKTAIL;
		metaSmallVehicleEnemy.isFlying = true;
		metaSmallVehicleEnemy.bikeFrameVisual = 1;
		metaSmallVehicleEnemy.facebloodFrameVisual = 4;
		metaSmallVehicleEnemy.upFloor = ((Hero)context.GetPlayer1()).upFloor;
		metaSmallVehicleEnemy.cashReward = 50d;
		AnimationPart2 shoulder = new AnimationPart2(EnemySmallVehicleView.ENEMY_SHOULDER_ASSETS);
		AnimationPart2 wrist = new AnimationPart2(EnemySmallVehicleView.ENEMY_WRIST_ASSETS);
		AnimationPart2 hands = new AnimationPart2(EnemySmallVehicleView.ENEMY_HANDS_ASSETS);
		AnimationPart2 chest = new AnimationPart2(EnemySmallVehicleView.ENEMY_CHEST_ASSETS);
		AnimationPart2 legs = new AnimationPart2(EnemySmallVehicleView.ENEMY_LEGS_ASSETS);
		metaSmallVehicleEnemy.parts = (Array)(new AnimationPart2[5] { shoulder, wrist, hands, chest, legs });
		metaSmallVehicleEnemy.numPart = 5;
		return CreateActor(metaSmallVehicleEnemy) as EnemySmallVehicle;
	}

	/// <summary>
	/// A flying variant that uses the boss behavior id and the Boss1 meta builder, with a fixed
	/// cocktail weapon in place of a random one. It reuses the set 4 animations and returns null
	/// through the `as` cast if the actor is not an EnemySmallVehicleBoss1. CreateRandomThug never
	/// picks it.
	/// </summary>
	public virtual EnemySmallVehicleBoss1 CreateThugs5()
	{
		MetaBehavior metaBehavior = DM_MetaManager.gettypedInstance().CreateMetaBehavior(DM_BehaviorFactory.ID_BEHAVIOR_ENEMY_SMALL_VEHICLE_BOSS1, (Array)(new int[4] { xFlyThugs, yFlyThugs, 100, 500 }));
		MetaSmallVehicleEnemy metaSmallVehicleEnemy = DM_MetaManager.gettypedInstance().CreateMetaSmallVehicleEnemyBoss1(150, ((SK_WeaponManager)context.weaponManager).CreateCocktailWeapon(), xFlyThugs, yFlyThugs, metaBehavior);
		metaSmallVehicleEnemy.animAsset = (int)(Math.random() * 5);
		metaSmallVehicleEnemy.shieldIdleAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_4_WHEELE_IDLE;
		metaSmallVehicleEnemy.shieldInAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_4_WHEELE_IN;
		metaSmallVehicleEnemy.shieldOutAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_4_WHEELE_OUT;
		metaSmallVehicleEnemy.dieAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_4_DIE1;
		metaSmallVehicleEnemy.idleAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_4_IDLE;
		metaSmallVehicleEnemy.hitAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_4_HIT;
		metaSmallVehicleEnemy.shootCarabin = DM_AnimationFactory.ID_ENEMY_SMALL_4_SHOOT_CARABIN;
		metaSmallVehicleEnemy.shootUzi = DM_AnimationFactory.ID_ENEMY_SMALL_4_SHOOT_UZI;
		metaSmallVehicleEnemy.shootCocktail = DM_AnimationFactory.ID_ENEMY_SMALL_4_SHOOT_COCKTAIL;
		metaSmallVehicleEnemy.isFlying = true;
		metaSmallVehicleEnemy.bikeFrameVisual = 1;
		metaSmallVehicleEnemy.facebloodFrameVisual = 4;
		metaSmallVehicleEnemy.upFloor = ((Hero)context.GetPlayer1()).upFloor;
		metaSmallVehicleEnemy.cashReward = 50d;
		AnimationPart2 shoulder = new AnimationPart2(EnemySmallVehicleView.ENEMY_SHOULDER_ASSETS);
		AnimationPart2 wrist = new AnimationPart2(EnemySmallVehicleView.ENEMY_WRIST_ASSETS);
		AnimationPart2 hands = new AnimationPart2(EnemySmallVehicleView.ENEMY_HANDS_ASSETS);
		AnimationPart2 chest = new AnimationPart2(EnemySmallVehicleView.ENEMY_CHEST_ASSETS);
		AnimationPart2 legs = new AnimationPart2(EnemySmallVehicleView.ENEMY_LEGS_ASSETS);
		metaSmallVehicleEnemy.parts = (Array)(new AnimationPart2[5] { shoulder, wrist, hands, chest, legs });
		metaSmallVehicleEnemy.numPart = 5;
		return CreateActor(metaSmallVehicleEnemy) as EnemySmallVehicleBoss1;
	}

	/// <summary>
	/// Follows the CreateThugs1 recipe with the set 3 animations and a weapon drawn from
	/// CreateRandomEnemycarabin_uzi(8, 0.5). The reward is 0. CreateRandomThug never picks it.
	/// </summary>
	public virtual EnemySmallVehicle CreateThugs6()
	{
		MetaBehavior metaBehavior = DM_MetaManager.gettypedInstance().CreateMetaBehavior(DM_BehaviorFactory.ID_BEHAVIOR_ENEMY_SMALL_VEHICLE, (Array)(new int[4] { xMotoThug, yMotoThug, 100, 500 }));
		MetaSmallVehicleEnemy metaSmallVehicleEnemy = DM_MetaManager.gettypedInstance().CreateMetaSmallVehicleEnemy(200, ((SK_WeaponManager)context.weaponManager).CreateRandomEnemycarabin_uzi(8, 0.5f), xMotoThug, yMotoThug, metaBehavior);
		metaSmallVehicleEnemy.animAsset = (int)(Math.random() * 5);
		metaSmallVehicleEnemy.shieldIdleAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_3_WHEELE_IDLE;
		metaSmallVehicleEnemy.shieldInAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_3_WHEELE_IN;
		metaSmallVehicleEnemy.shieldOutAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_3_WHEELE_OUT;
		metaSmallVehicleEnemy.dieAnimId = RuntimeServices.UnboxInt32(Utils.PickRandomIn((Array)(new int[2] { DM_AnimationFactory.ID_ENEMY_SMALL_3_DIE1, DM_AnimationFactory.ID_ENEMY_SMALL_3_DIE2 })));
		metaSmallVehicleEnemy.idleAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_3_IDLE;
		metaSmallVehicleEnemy.hitAnimId = DM_AnimationFactory.ID_ENEMY_SMALL_3_HIT;
		metaSmallVehicleEnemy.shootCarabin = DM_AnimationFactory.ID_ENEMY_SMALL_3_SHOOT_CARABIN;
		metaSmallVehicleEnemy.shootUzi = DM_AnimationFactory.ID_ENEMY_SMALL_3_SHOOT_UZI;
		metaSmallVehicleEnemy.shootCocktail = DM_AnimationFactory.ID_ENEMY_SMALL_3_SHOOT_COCKTAIL;
		metaSmallVehicleEnemy.isFlying = false;
		metaSmallVehicleEnemy.bikeFrameVisual = 1;
		metaSmallVehicleEnemy.facebloodFrameVisual = 4;
		metaSmallVehicleEnemy.upFloor = ((Hero)context.GetPlayer1()).upFloor;
		metaSmallVehicleEnemy.cashReward = 0d;
		AnimationPart2 shoulder = new AnimationPart2(EnemySmallVehicleView.ENEMY_SHOULDER_ASSETS);
		AnimationPart2 wrist = new AnimationPart2(EnemySmallVehicleView.ENEMY_WRIST_ASSETS);
		AnimationPart2 hands = new AnimationPart2(EnemySmallVehicleView.ENEMY_HANDS_ASSETS);
		AnimationPart2 chest = new AnimationPart2(EnemySmallVehicleView.ENEMY_CHEST_ASSETS);
		AnimationPart2 legs = new AnimationPart2(EnemySmallVehicleView.ENEMY_LEGS_ASSETS);
		metaSmallVehicleEnemy.parts = (Array)(new AnimationPart2[5] { shoulder, wrist, hands, chest, legs });
		metaSmallVehicleEnemy.numPart = 5;
		return CreateActor(metaSmallVehicleEnemy) as EnemySmallVehicle;
	}

	/// <summary>
	/// Uses the raptor behavior and meta with first argument 600 and the raptor weapon. It sets
	/// shoot and jump animations in place of the shield ones, reuses the five small-vehicle body
	/// parts and gives a reward of 100.
	/// </summary>
	public virtual EnemyRaptor CreateRaptor()
	{
		MetaBehavior metaBehavior = DM_MetaManager.gettypedInstance().CreateMetaBehavior(DM_BehaviorFactory.ID_BEHAVIOR_RAPTOR, (Array)(new int[4] { xMotoThug, yMotoThug, 100, 500 }));
		MetaRaptorEnemy metaRaptorEnemy = DM_MetaManager.gettypedInstance().CreateMetaRaptorEnemy(600, ((SK_WeaponManager)context.weaponManager).CreateMetaRaptorWeapon(), xMotoThug, yMotoThug, metaBehavior);
		metaRaptorEnemy.animAsset = (int)(Math.random() * 5);
		metaRaptorEnemy.dieAnimId = DM_AnimationFactory.ID_ENEMY_RAPTOR_DIE;
		metaRaptorEnemy.idleAnimId = DM_AnimationFactory.ID_ENEMY_RAPTOR_IDLE;
		metaRaptorEnemy.hitAnimId = DM_AnimationFactory.ID_ENEMY_RAPTOR_HIT;
		metaRaptorEnemy.shootAnimId = DM_AnimationFactory.ID_ENEMY_RAPTOR_SHOOT;
		metaRaptorEnemy.jumpAnimId = DM_AnimationFactory.ID_ENEMY_RAPTOR_JUMP;
		metaRaptorEnemy.bikeFrameVisual = 1;
		metaRaptorEnemy.facebloodFrameVisual = 4;
		metaRaptorEnemy.upFloor = ((Hero)context.GetPlayer1()).upFloor;
		metaRaptorEnemy.cashReward = 100d;
		AnimationPart2 shoulder = new AnimationPart2(EnemySmallVehicleView.ENEMY_SHOULDER_ASSETS);
		AnimationPart2 wrist = new AnimationPart2(EnemySmallVehicleView.ENEMY_WRIST_ASSETS);
		AnimationPart2 hands = new AnimationPart2(EnemySmallVehicleView.ENEMY_HANDS_ASSETS);
		AnimationPart2 chest = new AnimationPart2(EnemySmallVehicleView.ENEMY_CHEST_ASSETS);
		AnimationPart2 legs = new AnimationPart2(EnemySmallVehicleView.ENEMY_LEGS_ASSETS);
		metaRaptorEnemy.parts = (Array)(new AnimationPart2[5] { shoulder, wrist, hands, chest, legs });
		metaRaptorEnemy.numPart = 5;
		return CreateActor(metaRaptorEnemy) as EnemyRaptor;
	}

	public virtual EnemyKamikaze CreateKamikaze()
	{
		MetaBehavior metaBehavior = DM_MetaManager.gettypedInstance().CreateMetaBehavior(DM_BehaviorFactory.ID_BEHAVIOR_KAMIKAZE, (Array)(new int[4] { xMotoThug, yMotoThug, 100, 500 }));
		// No weapon meta is passed for this enemy type; the second argument is null.
		MetaKamikazeEnemy metaKamikazeEnemy = DM_MetaManager.gettypedInstance().CreateMetaKamikazeEnemy(300, null, xMotoThug, yMotoThug, metaBehavior);
		// It sets only death and idle animations, plus the shared body parts, and gives a reward
		// of 70.
		metaKamikazeEnemy.animAsset = (int)(Math.random() * 5);
		metaKamikazeEnemy.dieAnimId = DM_AnimationFactory.ID_KAMIKAZE_1_DIE;
		metaKamikazeEnemy.idleAnimId = DM_AnimationFactory.ID_KAMIKAZE_1_IDLE;
		metaKamikazeEnemy.bikeFrameVisual = 1;
		metaKamikazeEnemy.facebloodFrameVisual = 4;
		metaKamikazeEnemy.upFloor = ((Hero)context.GetPlayer1()).upFloor;
		metaKamikazeEnemy.cashReward = 70d;
		AnimationPart2 shoulder = new AnimationPart2(EnemySmallVehicleView.ENEMY_SHOULDER_ASSETS);
		AnimationPart2 wrist = new AnimationPart2(EnemySmallVehicleView.ENEMY_WRIST_ASSETS);
		AnimationPart2 hands = new AnimationPart2(EnemySmallVehicleView.ENEMY_HANDS_ASSETS);
		AnimationPart2 chest = new AnimationPart2(EnemySmallVehicleView.ENEMY_CHEST_ASSETS);
		AnimationPart2 legs = new AnimationPart2(EnemySmallVehicleView.ENEMY_LEGS_ASSETS);
		metaKamikazeEnemy.parts = (Array)(new AnimationPart2[5] { shoulder, wrist, hands, chest, legs });
		metaKamikazeEnemy.numPart = 5;
		return CreateActor(metaKamikazeEnemy) as EnemyKamikaze;
	}

	/// <summary>
	/// Builds a miniboss with no behavior meta, spawned at the xMiniBoss/yMiniBoss point with the
	/// Miniboss weapon and the set 1 animations. It has two separate part groups, three driver
	/// parts and five gunner parts, and each count is set to match its array. The reward is 90,
	/// isBomberMan is off, and CreateRandomThug picks it only above level 25.
	/// </summary>
	public virtual EnemyMiniboss CreateThugsMiniboss()
	{
		MetaMinibossEnemy metaMinibossEnemy = DM_MetaManager.gettypedInstance().CreateMetaMinibossEnemy(500, ((SK_WeaponManager)context.weaponManager).CreateMetaWeaponEnemy_Miniboss(), xMiniBoss, yMiniBoss);
		metaMinibossEnemy.dieAnimId = DM_AnimationFactory.ID_ENEMY_MINI_BOSS_1_DIE;
		metaMinibossEnemy.idleAnimId = DM_AnimationFactory.ID_ENEMY_MINI_BOSS_1_IDLE;
		metaMinibossEnemy.hitAnimId = DM_AnimationFactory.ID_ENEMY_MINI_BOSS_1_IDLE;
		metaMinibossEnemy.reloadAnim = DM_AnimationFactory.ID_ENEMY_MINI_BOSS_1_RELOAD;
		metaMinibossEnemy.fireAnim = DM_AnimationFactory.ID_ENEMY_MINI_BOSS_1_FIRE;
		// If Math.random returns a value in [0, 1), this gives an asset index from 1 to 6, unlike
		// the 0 to 4 range of the other builders.
		metaMinibossEnemy.animAsset = (int)(Math.random() * 6 + 1);
		metaMinibossEnemy.faceblood1Frame = 4;
		metaMinibossEnemy.faceblood2Frame = 4;
		metaMinibossEnemy.carFrame = 1;
		metaMinibossEnemy.upFloor = ((Hero)context.GetPlayer1()).upFloor;
		metaMinibossEnemy.cashReward = 90d;
		metaMinibossEnemy.isBomberMan = false;
		AnimationPart2 driverChest = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_DRIVER_CHEST_ASSETS);
		AnimationPart2 driverShoulder = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_DRIVER_SHOULDER_ASSETS);
		AnimationPart2 driverWrist = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_DRIVER_WRIST_ASSETS);
		metaMinibossEnemy.driverPart = (Array)(new AnimationPart2[3] { driverChest, driverShoulder, driverWrist });
		metaMinibossEnemy.driverNumPart = 3;
		AnimationPart2 gunnerChest = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_GUNNER_CHEST_ASSETS);
		AnimationPart2 gunnerHands = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_GUNNER_HANDS_ASSETS);
		AnimationPart2 gunnerLegs = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_GUNNER_LEGS_ASSETS);
		AnimationPart2 gunnerShoulder = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_GUNNER_SHOULDER_ASSETS);
		AnimationPart2 gunnerWrist = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_GUNNER_WRIST_ASSETS);
		metaMinibossEnemy.gunnerPart = (Array)(new AnimationPart2[5] { gunnerChest, gunnerHands, gunnerLegs, gunnerShoulder, gunnerWrist });
		metaMinibossEnemy.gunnerNumPart = 5;
		return CreateActor(metaMinibossEnemy) as EnemyMiniboss;
	}

	/// <summary>
	/// Same layout as CreateThugsMiniboss but with first argument 400, the Miniboss2 weapon, the
	/// set 2 animations, isBomberMan on and a reward of 80.
	/// </summary>
	public virtual EnemyMiniboss CreateThugsMiniBoss2()
	{
		MetaMinibossEnemy metaMinibossEnemy = DM_MetaManager.gettypedInstance().CreateMetaMinibossEnemy(400, ((SK_WeaponManager)context.weaponManager).CreateMetaWeaponEnemy_Miniboss2(), xMiniBoss, yMiniBoss);
		metaMinibossEnemy.dieAnimId = DM_AnimationFactory.ID_ENEMY_MINI_BOSS_2_DIE;
		metaMinibossEnemy.idleAnimId = DM_AnimationFactory.ID_ENEMY_MINI_BOSS_2_IDLE;
		metaMinibossEnemy.hitAnimId = DM_AnimationFactory.ID_ENEMY_MINI_BOSS_2_IDLE;
		metaMinibossEnemy.reloadAnim = DM_AnimationFactory.ID_ENEMY_MINI_BOSS_2_RELOAD;
		metaMinibossEnemy.fireAnim = DM_AnimationFactory.ID_ENEMY_MINI_BOSS_2_FIRE;
		metaMinibossEnemy.animAsset = (int)(Math.random() * 6 + 1);
		metaMinibossEnemy.faceblood1Frame = 4;
		metaMinibossEnemy.faceblood2Frame = 4;
		metaMinibossEnemy.carFrame = 1;
		metaMinibossEnemy.upFloor = ((Hero)context.GetPlayer1()).upFloor;
		metaMinibossEnemy.cashReward = 80d;
		metaMinibossEnemy.isBomberMan = true;
		AnimationPart2 driverChest = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_DRIVER_CHEST_ASSETS);
		AnimationPart2 driverShoulder = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_DRIVER_SHOULDER_ASSETS);
		AnimationPart2 driverWrist = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_DRIVER_WRIST_ASSETS);
		metaMinibossEnemy.driverPart = (Array)(new AnimationPart2[3] { driverChest, driverShoulder, driverWrist });
		metaMinibossEnemy.driverNumPart = 3;
		AnimationPart2 gunnerChest = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_GUNNER_CHEST_ASSETS);
		AnimationPart2 gunnerHands = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_GUNNER_HANDS_ASSETS);
		AnimationPart2 gunnerLegs = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_GUNNER_LEGS_ASSETS);
		AnimationPart2 gunnerShoulder = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_GUNNER_SHOULDER_ASSETS);
		AnimationPart2 gunnerWrist = new AnimationPart2(EnemyMiniBossView.ENEMY_MINIBOSS_GUNNER_WRIST_ASSETS);
		metaMinibossEnemy.gunnerPart = (Array)(new AnimationPart2[5] { gunnerChest, gunnerHands, gunnerLegs, gunnerShoulder, gunnerWrist });
		metaMinibossEnemy.gunnerNumPart = 5;
		return CreateActor(metaMinibossEnemy) as EnemyMiniboss;
	}

	/// <summary>
	/// Builds a robot boss at xBoss2 - 1000, which is hero x - 1200; for example a hero at x 1500
	/// puts it at 300. It uses the BOSS_2 animations with attacks ATK1 and ATK3 only, a targetHp of
	/// 8, bossID 1, an end dialog, two ricochet collision entries and ten body parts.
	/// </summary>
	public virtual EnemyBoss CreateBoss1()
	{
		MetaEnemyBoss metaEnemyBoss = DM_MetaManager.gettypedInstance().CreateMetaEnemyBossRobot(11, ((SK_WeaponManager)context.weaponManager).CreateMetaWeaponEnemy_BossMissile(), xBoss2 - 1000, yBoss2, 90);
		metaEnemyBoss.dieAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_2_DIE;
		metaEnemyBoss.idleAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_2_IDLE;
		metaEnemyBoss.hitAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_2_HIT;
		metaEnemyBoss.animAtk = (Array)(new int[2] { DM_AnimationFactory.ID_ENEMY_BOSS_2_ATK1, DM_AnimationFactory.ID_ENEMY_BOSS_2_ATK3 });
		metaEnemyBoss.sfxHited = DM_SfxFactory.ID_SFX_ROBOT_DIE;
		metaEnemyBoss.sfxIdle = DM_SfxFactory.ID_SFX_ROBOT_RUN;
		metaEnemyBoss.yOffset = 0;
		metaEnemyBoss.targetHp = 8;
		metaEnemyBoss.endDialog = MetaDialogEnum.DIALOG_BOSS1_END;
		metaEnemyBoss.cashReward = 0d;
		metaEnemyBoss.bossID = 1;
		MetaColInfo metaColInfo = new MetaColInfo(350, -100, 150);
		MetaColInfo metaColInfo2 = new MetaColInfo(300, 100, 150);
		metaEnemyBoss.ricochetColArray = (Array)(new MetaColInfo[2] { metaColInfo, metaColInfo2 });
		AnimationPart2 part1 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART1);
		AnimationPart2 part2 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART2);
		AnimationPart2 part3 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART3);
		AnimationPart2 part4 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART4);
		AnimationPart2 part5 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART5);
		AnimationPart2 part6 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART6);
		AnimationPart2 part7 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART7);
		AnimationPart2 part8 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART8);
		AnimationPart2 part9 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART9);
		AnimationPart2 part10 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART10);
		metaEnemyBoss.parts = (Array)(new AnimationPart2[10] { part1, part2, part3, part4, part5, part6, part7, part8, part9, part10 });
		metaEnemyBoss.numPart = 10;
		// The boss is created, and so depth-sorted, before it is stored on the current level
		// event. The cast below requires the current level event to be a DM_LevelEvent.
		EnemyBoss enemyBoss = CreateActor(metaEnemyBoss) as EnemyBoss;
		((DM_LevelEvent)context.levelEventManager.GetCurrentLevelEvent()).currentBoss = enemyBoss;
		return enemyBoss;
	}

	/// <summary>
	/// Spawns at xBoss1/yBoss1 with no -1000 shift, so x falls in (hero x - 400, hero x - 350]. All
	/// three shoot animations and the only attack use the same id. There is no end dialog, targetHp
	/// is 25 and bossID is 2. No body parts are set, and unlike CreateBoss1 the boss is not stored
	/// as currentBoss.
	/// </summary>
	public virtual EnemyBoss1 CreateBoss2()
	{
		MetaEnemyBoss metaEnemyBoss = DM_MetaManager.gettypedInstance().CreateMetaEnemyBoss1(11, ((SK_WeaponManager)context.weaponManager).CreateMetaWeaponEnemy_Boss1(), xBoss1, yBoss1);
		metaEnemyBoss.shieldIdleAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_1_WHEELE_IDLE;
		metaEnemyBoss.shieldInAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_1_WHEELE_IN;
		metaEnemyBoss.shieldOutAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_1_WHEELE_OUT;
		metaEnemyBoss.dieAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_1_DIE1;
		metaEnemyBoss.idleAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_1_IDLE;
		metaEnemyBoss.hitAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_1_HIT;
		metaEnemyBoss.shootCarabin = DM_AnimationFactory.ID_ENEMY_BOSS_1_SHOOT;
		metaEnemyBoss.shootUzi = DM_AnimationFactory.ID_ENEMY_BOSS_1_SHOOT;
		metaEnemyBoss.shootCocktail = DM_AnimationFactory.ID_ENEMY_BOSS_1_SHOOT;
		metaEnemyBoss.animAtk = (Array)(new int[1] { DM_AnimationFactory.ID_ENEMY_BOSS_1_SHOOT });
		metaEnemyBoss.isFlying = false;
		metaEnemyBoss.endDialog = null;
		metaEnemyBoss.targetHp = 25;
		metaEnemyBoss.cashReward = 0d;
		metaEnemyBoss.bossID = 2;
		MetaColInfo metaColInfo = new MetaColInfo(250, 250, 50);
		MetaColInfo metaColInfo2 = new MetaColInfo(250, 250, 50);
		metaEnemyBoss.ricochetColArray = (Array)(new MetaColInfo[2] { metaColInfo, metaColInfo2 });
		return CreateActor(metaEnemyBoss) as EnemyBoss1;
	}

	/// <summary>
	/// Same as CreateBoss1 except for a last meta argument of 60 instead of 90, all three BOSS_2
	/// attacks, the boss 3 end dialog, a targetHp of 25 and bossID 3. It also registers itself as
	/// currentBoss.
	/// </summary>
	public virtual EnemyBoss CreateBoss3()
	{
		MetaEnemyBoss metaEnemyBoss = DM_MetaManager.gettypedInstance().CreateMetaEnemyBossRobot(11, ((SK_WeaponManager)context.weaponManager).CreateMetaWeaponEnemy_BossMissile(), xBoss2 - 1000, yBoss2, 60);
		metaEnemyBoss.dieAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_2_DIE;
		metaEnemyBoss.idleAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_2_IDLE;
		metaEnemyBoss.hitAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_2_HIT;
		metaEnemyBoss.animAtk = (Array)(new int[3] { DM_AnimationFactory.ID_ENEMY_BOSS_2_ATK1, DM_AnimationFactory.ID_ENEMY_BOSS_2_ATK2, DM_AnimationFactory.ID_ENEMY_BOSS_2_ATK3 });
		metaEnemyBoss.sfxHited = DM_SfxFactory.ID_SFX_ROBOT_DIE;
		metaEnemyBoss.sfxIdle = DM_SfxFactory.ID_SFX_ROBOT_RUN;
		metaEnemyBoss.yOffset = 0;
		metaEnemyBoss.endDialog = MetaDialogEnum.DIALOG_BOSS3_END;
		metaEnemyBoss.targetHp = 25;
		metaEnemyBoss.cashReward = 0d;
		metaEnemyBoss.bossID = 3;
		MetaColInfo metaColInfo = new MetaColInfo(350, -100, 150);
		MetaColInfo metaColInfo2 = new MetaColInfo(300, 100, 150);
		metaEnemyBoss.ricochetColArray = (Array)(new MetaColInfo[2] { metaColInfo, metaColInfo2 });
		AnimationPart2 part1 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART1);
		AnimationPart2 part2 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART2);
		AnimationPart2 part3 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART3);
		AnimationPart2 part4 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART4);
		AnimationPart2 part5 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART5);
		AnimationPart2 part6 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART6);
		AnimationPart2 part7 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART7);
		AnimationPart2 part8 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART8);
		AnimationPart2 part9 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART9);
		AnimationPart2 part10 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART10);
		metaEnemyBoss.parts = (Array)(new AnimationPart2[10] { part1, part2, part3, part4, part5, part6, part7, part8, part9, part10 });
		metaEnemyBoss.numPart = 10;
		EnemyBoss enemyBoss = CreateActor(metaEnemyBoss) as EnemyBoss;
		((DM_LevelEvent)context.levelEventManager.GetCurrentLevelEvent()).currentBoss = enemyBoss;
		return enemyBoss;
	}

	/// <summary>
	/// Spawns at xBoss5 - 1000, which is hero x - 1200, at hero y, with the BOSS_5 animations, a
	/// yOffset of -250 and scaleX -1. It carries a second cocktail weapon built with 50, a targetHp
	/// of 50, bossID 4 and no end dialog. It is not stored as currentBoss.
	/// </summary>
	public virtual EnemyBoss18Roue CreateBoss4()
	{
		MetaEnemyBoss18Roue metaEnemyBoss18Roue = DM_MetaManager.gettypedInstance().CreateMetaEnemyBoss18Roue(11, ((SK_WeaponManager)context.weaponManager).CreateMetaWeaponEnemy_BossMissile(), xBoss5 - 1000, yBoss5);
		metaEnemyBoss18Roue.dieAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_5_DIE;
		metaEnemyBoss18Roue.idleAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_5_IDLE;
		metaEnemyBoss18Roue.hitAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_5_HIT;
		metaEnemyBoss18Roue.animAtk = (Array)(new int[2] { DM_AnimationFactory.ID_ENEMY_BOSS_5_ATK1, DM_AnimationFactory.ID_ENEMY_BOSS_5_ATK2 });
		metaEnemyBoss18Roue.sfxHited = DM_SfxFactory.ID_SFX_ROBOT_DIE;
		metaEnemyBoss18Roue.sfxIdle = DM_SfxFactory.ID_SFX_18ROUE_IDLE;
		metaEnemyBoss18Roue.yOffset = -250;
		metaEnemyBoss18Roue.scaleX = -1f;
		metaEnemyBoss18Roue.metaWeapon2 = ((SK_WeaponManager)context.weaponManager).CreateMetaWeaponEnemy18Roue_Cocktail(50);
		metaEnemyBoss18Roue.endDialog = null;
		metaEnemyBoss18Roue.targetHp = 50;
		metaEnemyBoss18Roue.cashReward = 0d;
		metaEnemyBoss18Roue.bossID = 4;
		MetaColInfo metaColInfo = new MetaColInfo(300, -25, 150);
		MetaColInfo metaColInfo2 = new MetaColInfo(400, 100, 150);
		metaEnemyBoss18Roue.ricochetColArray = (Array)(new MetaColInfo[2] { metaColInfo, metaColInfo2 });
		AnimationPart2 part1 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART1);
		AnimationPart2 part2 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART2);
		AnimationPart2 part3 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART3);
		AnimationPart2 part4 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART4);
		AnimationPart2 part5 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART5);
		AnimationPart2 part6 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART6);
		AnimationPart2 part7 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART7);
		AnimationPart2 part8 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART8);
		AnimationPart2 part9 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART9);
		AnimationPart2 part10 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART10);
		metaEnemyBoss18Roue.parts = (Array)(new AnimationPart2[10] { part1, part2, part3, part4, part5, part6, part7, part8, part9, part10 });
		metaEnemyBoss18Roue.numPart = 10;
		return CreateActor(metaEnemyBoss18Roue) as EnemyBoss18Roue;
	}

	/// <summary>
	/// Spawns at xBoss4 - 1000 = hero x - 1020 and at hero y - 200, with the BOSS_4 animations, a
	/// yOffset of -200, a targetHp of 75 and bossID 5. It registers itself as currentBoss.
	/// </summary>
	public virtual EnemyBoss CreateBoss5()
	{
		MetaEnemyBoss metaEnemyBoss = DM_MetaManager.gettypedInstance().CreateMetaEnemyBossHelico(11, ((SK_WeaponManager)context.weaponManager).CreateMetaWeaponEnemy_BossMissile(), xBoss4 - 1000, yBoss4);
		metaEnemyBoss.dieAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_4_DIE;
		metaEnemyBoss.idleAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_4_IDLE;
		metaEnemyBoss.hitAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_4_HIT;
		metaEnemyBoss.animAtk = (Array)(new int[3] { DM_AnimationFactory.ID_ENEMY_BOSS_4_ATK1, DM_AnimationFactory.ID_ENEMY_BOSS_4_ATK2, DM_AnimationFactory.ID_ENEMY_BOSS_4_ATK3 });
		metaEnemyBoss.sfxHited = DM_SfxFactory.ID_SFX_ROBOT_DIE;
		metaEnemyBoss.sfxIdle = DM_SfxFactory.ID_SFX_HELICO_IDLE;
		metaEnemyBoss.yOffset = -200;
		metaEnemyBoss.endDialog = MetaDialogEnum.DIALOG_BOSS5_END;
		metaEnemyBoss.targetHp = 75;
		metaEnemyBoss.cashReward = 0d;
		metaEnemyBoss.bossID = 5;
		MetaColInfo metaColInfo = new MetaColInfo(450, -150, 100);
		MetaColInfo metaColInfo2 = new MetaColInfo(550, -175, 75);
		// Unlike the other bosses, the second collision entry is placed first in this array.
		metaEnemyBoss.ricochetColArray = (Array)(new MetaColInfo[2] { metaColInfo2, metaColInfo });
		AnimationPart2 part1 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART1);
		AnimationPart2 part2 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART2);
		AnimationPart2 part3 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART3);
		AnimationPart2 part4 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART4);
		AnimationPart2 part5 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART5);
		AnimationPart2 part6 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART6);
		AnimationPart2 part7 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART7);
		AnimationPart2 part8 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART8);
		AnimationPart2 part9 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART9);
		AnimationPart2 part10 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART10);
		metaEnemyBoss.parts = (Array)(new AnimationPart2[10] { part1, part2, part3, part4, part5, part6, part7, part8, part9, part10 });
		metaEnemyBoss.numPart = 10;
		EnemyBoss enemyBoss = CreateActor(metaEnemyBoss) as EnemyBoss;
		((DM_LevelEvent)context.levelEventManager.GetCurrentLevelEvent()).currentBoss = enemyBoss;
		return enemyBoss;
	}

	/// <summary>
	/// Spawns at xBoss3 - 1000 = hero x - 1200 as a robot boss with a last argument of 60. It uses
	/// the BOSS_3 animations with three attacks, a targetHp of 50, bossID 6 and the boss 6 end
	/// dialog, and it registers as currentBoss.
	/// </summary>
	public virtual EnemyBoss CreateBoss6()
	{
		MetaEnemyBoss metaEnemyBoss = DM_MetaManager.gettypedInstance().CreateMetaEnemyBossRobot(11, ((SK_WeaponManager)context.weaponManager).CreateMetaWeaponEnemy_BossMissile(), xBoss3 - 1000, yBoss3, 60);
		metaEnemyBoss.dieAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_3_DIE;
		metaEnemyBoss.idleAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_3_IDLE;
		metaEnemyBoss.hitAnimId = DM_AnimationFactory.ID_ENEMY_BOSS_3_HIT;
		metaEnemyBoss.animAtk = (Array)(new int[3] { DM_AnimationFactory.ID_ENEMY_BOSS_3_ATK1, DM_AnimationFactory.ID_ENEMY_BOSS_3_ATK2, DM_AnimationFactory.ID_ENEMY_BOSS_3_ATK3 });
		metaEnemyBoss.sfxHited = DM_SfxFactory.ID_SFX_ROBOT_DIE;
		metaEnemyBoss.sfxIdle = DM_SfxFactory.ID_SFX_ROBOT_RUN;
		metaEnemyBoss.yOffset = 0;
		metaEnemyBoss.endDialog = MetaDialogEnum.DIALOG_BOSS6_END;
		metaEnemyBoss.targetHp = 50;
		metaEnemyBoss.cashReward = 0d;
		metaEnemyBoss.bossID = 6;
		MetaColInfo metaColInfo = new MetaColInfo(350, -100, 150);
		MetaColInfo metaColInfo2 = new MetaColInfo(300, 100, 150);
		metaEnemyBoss.ricochetColArray = (Array)(new MetaColInfo[2] { metaColInfo, metaColInfo2 });
		AnimationPart2 part1 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART1);
		AnimationPart2 part2 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART2);
		AnimationPart2 part3 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART3);
		AnimationPart2 part4 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART4);
		AnimationPart2 part5 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART5);
		AnimationPart2 part6 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART6);
		AnimationPart2 part7 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART7);
		AnimationPart2 part8 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART8);
		AnimationPart2 part9 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART9);
		AnimationPart2 part10 = new AnimationPart2(EnemyBossView.ENEMYBOSS_PART10);
		metaEnemyBoss.parts = (Array)(new AnimationPart2[10] { part1, part2, part3, part4, part5, part6, part7, part8, part9, part10 });
		metaEnemyBoss.numPart = 10;
		EnemyBoss enemyBoss = CreateActor(metaEnemyBoss) as EnemyBoss;
		((DM_LevelEvent)context.levelEventManager.GetCurrentLevelEvent()).currentBoss = enemyBoss;
		return enemyBoss;
	}

	/// <summary>
	/// Each spawn getter recomputes its value from heroPos on every read. The int cast truncates
	/// toward zero, so for example a hero at x 1000 with a random draw of 0.4 gives 1000 - 350 - 20
	/// = 630.
	/// </summary>
	private int xBoss1
	{
		get
		{
			return (int)(context.metaLevel.heroPos.x - 350 - Math.random() * 50);
		}
	}

	private int yBoss1
	{
		get
		{
			return (int)(context.metaLevel.heroPos.y);
		}
	}

	/// <summary>
	/// Used by CreateBoss1 and CreateBoss3, which both subtract a further 1000.
	/// </summary>
	private int xBoss2
	{
		get
		{
			return (int)(context.metaLevel.heroPos.x - 200);
		}
	}

	private int yBoss2
	{
		get
		{
			return (int)(context.metaLevel.heroPos.y);
		}
	}

	/// <summary>
	/// Used by CreateBoss6, which subtracts a further 1000.
	/// </summary>
	private int xBoss3
	{
		get
		{
			return (int)(context.metaLevel.heroPos.x - 200);
		}
	}

	private int yBoss3
	{
		get
		{
			return (int)(context.metaLevel.heroPos.y);
		}
	}

	/// <summary>
	/// Used by CreateBoss5, not CreateBoss4, which subtracts a further 1000 for a final x of hero x
	/// - 1020.
	/// </summary>
	private int xBoss4
	{
		get
		{
			return (int)(context.metaLevel.heroPos.x - 20);
		}
	}

	private int yBoss4
	{
		get
		{
			return (int)(context.metaLevel.heroPos.y - 200);
		}
	}

	/// <summary>
	/// Used by CreateBoss4, not CreateBoss5, which subtracts a further 1000.
	/// </summary>
	private int xBoss5
	{
		get
		{
			return (int)(context.metaLevel.heroPos.x - 200);
		}
	}

	private int yBoss5
	{
		get
		{
			return (int)(context.metaLevel.heroPos.y);
		}
	}

	/// <summary>
	/// Gives x in (hero x - 500, hero x - 450]. For example a hero at x 1000 with a random draw of
	/// 0.3 gives 535, and each read can give a different value.
	/// </summary>
	private int xMotoThug
	{
		get
		{
			return (int)(context.metaLevel.heroPos.x - 450 - Math.random() * 50);
		}
	}

	private int yMotoThug
	{
		get
		{
			return (int)(context.metaLevel.heroPos.y);
		}
	}

	/// <summary>
	/// Adds the random offset instead of subtracting it, giving x in [hero x - 450, hero x - 400).
	/// </summary>
	private int xFlyThugs
	{
		get
		{
			return (int)(context.metaLevel.heroPos.x - 450 + Math.random() * 50);
		}
	}

	private int yFlyThugs
	{
		get
		{
			return (int)(context.metaLevel.heroPos.y - 300);
		}
	}

	/// <summary>
	/// Same formula as xFlyThugs, paired with a y 100 greater than the hero's.
	/// </summary>
	private int xMiniBoss
	{
		get
		{
			return (int)(context.metaLevel.heroPos.x - 450 + Math.random() * 50);
		}
	}

	private int yMiniBoss
	{
		get
		{
			return (int)(context.metaLevel.heroPos.y + 100);
		}
	}

	/// <summary>
	/// Makes one random draw and maps it to a thug type within the level's bracket. Level 3 or less
	/// splits evenly between types 1 and 2. Levels 4 to 10 split in thirds between 1, 2 and 4.
	/// Levels 11 to 25 split in quarters between 1 to 4. Above 25 it splits in fifths between types
	/// 1 to 4 and the miniboss. For example level 12 with a draw of 0.6 passes the 0.25 and 0.5
	/// tests and stops at 0.75, giving type 3.
	/// </summary>
	public virtual Enemy CreateRandomThug(int lvl)
	{
		float value = Math.random();
		Enemy enemy;
		// Zero and negative levels also fall into this first bracket.
		if (lvl <= 3)
		{
			enemy = ((double)value < 0.5) ? CreateThugs1() : CreateThugs2();
		}
		else if (lvl <= 10)
		{
			enemy = ((double)value < 0.33) ? CreateThugs1() : (((double)value < 0.660000026226044) ? CreateThugs2() : CreateThugs4());
		}
		else if (lvl <= 25)
		{
			enemy = ((double)value < 0.25) ? CreateThugs1() : (((double)value < 0.5) ? CreateThugs2() : (((double)value < 0.75) ? CreateThugs3() : (CreateThugs4())));
		}
		else
		{
			enemy = ((double)value < 0.2) ? CreateThugs1() : (((double)value < 0.4) ? CreateThugs2() : (((double)value < 0.6) ? CreateThugs3() : (((double)value < 0.8) ? CreateThugs4() : (CreateThugsMiniboss()))));
		}
		return enemy;
	}

	/// <summary>
	/// Returns the active actor with the smallest squared distance to (x, y); ties keep the earlier
	/// entry, and null is returned when none are active. For example an actor at (103, 104) queried
	/// from (100, 100) has dx 3, dy 4 and distance 25.
	/// </summary>
	public virtual Actor GetNearestEnemy(int x, int y)
	{
		int minDistance = int.MaxValue;
		Actor result = null;
		for (int i = 0; i < numActive; i++)
		{
			Actor actor = activeFactoryObjects[i] as Actor;
			int dx = (int)(actor.px - x);
			int dy = (int)(actor.py - y);
			// Squares are computed in int, so the comparison holds only while the result stays
			// within int range. That requires dx and dy to be below about 46340 in size.
			int distance = dx * dx + dy * dy;
			if (distance < minDistance)
			{
				result = actor;
				minDistance = distance;
			}
		}
		return result;
	}

	/// <summary>
	/// Sorting right after each spawn places the new enemy by z at once, without waiting for the
	/// Update countdown to reach zero.
	/// </summary>
	public override Actor CreateActor(MetaActor metaActor)
	{
		Actor result = base.CreateActor(metaActor);
		SortDepthOnY();
		return result;
	}

	public virtual void KillAll()
	{
		// Walks from the last live index down. If ForceDie removes an enemy and shrinks numActive,
		// the lower indexes not yet visited keep their positions.
		for (int i = numActive - 1; i >= 0; i--)
		{
			Enemy enemy = activeFactoryObjects[i] as Enemy;
			enemy.ForceDie();
		}
	}

	/// <summary>
	/// Calls FlyJump only on small vehicles whose meta has isFlying set. Among the builders here,
	/// only CreateThugs4 and CreateThugs5 set that flag.
	/// </summary>
	public virtual void JumpAll()
	{
		for (int i = 0; i < numActive; i++)
		{
			if (activeFactoryObjects[i] is EnemySmallVehicle)
			{
				EnemySmallVehicle enemySmallVehicle = activeFactoryObjects[i] as EnemySmallVehicle;
				if (enemySmallVehicle.metaSmallVehicle.isFlying)
				{
					enemySmallVehicle.FlyJump();
				}
			}
		}
	}

	/// <summary>
	/// Calls Jump2 on every live small vehicle, miniboss, kamikaze and raptor. The first two checks
	/// are exclusive of each other, while the kamikaze and raptor checks are separate tests run on
	/// the same entry.
	/// </summary>
	public virtual void JumpAll2()
	{
		for (int i = 0; i < numActive; i++)
		{
			if (activeFactoryObjects[i] is EnemySmallVehicle)
			{
				EnemySmallVehicle enemySmallVehicle = activeFactoryObjects[i] as EnemySmallVehicle;
				if (enemySmallVehicle != null)
				{
					enemySmallVehicle.Jump2();
				}
			}
			else if (activeFactoryObjects[i] is EnemyMiniboss)
			{
				EnemyMiniboss enemyMiniboss = activeFactoryObjects[i] as EnemyMiniboss;
				if (enemyMiniboss != null)
				{
					enemyMiniboss.Jump2();
				}
			}
			if (activeFactoryObjects[i] is EnemyKamikaze)
			{
				EnemyKamikaze enemyKamikaze = activeFactoryObjects[i] as EnemyKamikaze;
				if (enemyKamikaze != null)
				{
					enemyKamikaze.Jump2();
				}
			}
			if (activeFactoryObjects[i] is EnemyRaptor)
			{
				EnemyRaptor enemyRaptor = activeFactoryObjects[i] as EnemyRaptor;
				if (enemyRaptor != null)
				{
					enemyRaptor.Jump2();
				}
			}
		}
	}

	/// <summary>
	/// Returns the first live EnemyBoss or EnemyBoss1 in array order, or null when the array is
	/// missing or holds neither type.
	/// </summary>
	public virtual Enemy GetBoss()
	{
		if (activeFactoryObjects == null)
		{
			return null;
		}
		for (int i = 0; i < numActive; i++)
		{
			Enemy enemy = activeFactoryObjects[i] as Enemy;
			if (enemy is EnemyBoss || enemy is EnemyBoss1)
			{
				return enemy;
			}
		}
		return null;
	}

	public virtual void DEBUGCreateOnKey()
	{
		if (VersionInfo.debugVersion && !RuntimeServices.EqualityOperator(context.GetPlayer1(), null))
		{
		}
	}
}
