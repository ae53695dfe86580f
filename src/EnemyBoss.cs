/*
 * Drives a boss enemy. It registers ricochet collision circles from its meta data, plays an attack
 * animation chosen by its view, and hangs timed frame callbacks on that animation to damage the
 * hero, launch missiles, play sounds and spawn effects. The view's attack callback adds BossTarget
 * objects, and hits on them are routed through OnOwnerHit. The boss takes ammo damage itself only
 * when the hit target and every other target are dead. Missile hits are counted against a time
 * window kept in Update, and damage advances random parts of the boss's damaged look. Init must
 * run before Update, Shoot or Destroy, since it creates the view and the idle sound they use.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UInt = System.UInt32;
using UnityEngine;

[System.Serializable]
public class EnemyBoss : Enemy 
{
	private EnemyBossView _bossView;
	
	/// <summary>
	/// BossTarget objects created through AddTargetColl; each is updated every frame and searched
	/// by FindTarget when a hit arrives.
	/// </summary>
	private UnityScript.Lang.Array _targets = new UnityScript.Lang.Array();
	
	private Sound2D _idleSound;
	
	/// <summary>
	/// Ricochet CircleCollision objects built from MetaBoss.ricochetColArray; hits on them only
	/// make effects and sound.
	/// </summary>
	private UnityScript.Lang.Array _ColArray = new UnityScript.Lang.Array();
	
	/// <summary>
	/// Tracks whether the ricochet circles are currently registered with the layer, so BossAddCol
	/// and BossRemoveCol do nothing when called twice.
	/// </summary>
	private bool _ColAdded = false;
	
	/// <summary>
	/// Missile hits counted inside the current window; MissileHit wraps it back to 0 on the second
	/// hit, and Update clears it once the window runs out.
	/// </summary>
	int _nbMissileHit;
	
	/// <summary>
	/// Accumulates game speed while _nbMissileHit is at least 1; Update resets the count when this
	/// reaches 100.
	/// </summary>
	double _resetMissileHit;
	
	/// <summary>
	/// Six-argument signature for LaunchMissile, so it can be wrapped by a Callable overload like
	/// the shorter Action shapes.
	/// </summary>
	private delegate void MissileLaunch(int x, int y, int vx, int vy, int sfxID, double dmg);
	
	/// <summary>
	/// Adapts a typed delegate to the ICallable interface that Callback and AnimationCallback take;
	/// arguments arrive as an untyped object array.
	/// </summary>
	private sealed class MethodCallable : ICallable
	{
		private readonly Func<object[], object> _method;
		
		public MethodCallable(Func<object[], object> method)
		{
			_method = method;
		}
		
		public object Call(object[] args)
		{
			return _method(args);
		}
	}
	
	private static ICallable Callable(Action method)
	{
		return new MethodCallable(args => { method(); return null; });
	}
	
	/// <summary>
	/// Convert.ToInt32 accepts any numeric boxed value, so arguments stored as other number types
	/// still reach the int parameter.
	/// </summary>
	private static ICallable Callable(Action<int> method)
	{
		return new MethodCallable(args => { method(Convert.ToInt32(args[0])); return null; });
	}
	
	private static ICallable Callable(Action<int, int> method)
	{
		return new MethodCallable(args => { method(Convert.ToInt32(args[0]), Convert.ToInt32(args[1])); return null; });
	}
	
	private static ICallable Callable(Action<MovieClip> method)
	{
		// Uses as, so an argument that is not a MovieClip reaches the method as null instead of
		// throwing.
		return new MethodCallable(args => { method(args[0] as MovieClip); return null; });
	}
	
	private static ICallable Callable(MissileLaunch method)
	{
		return new MethodCallable(args =>
		{
			method(Convert.ToInt32(args[0]), Convert.ToInt32(args[1]), Convert.ToInt32(args[2]), Convert.ToInt32(args[3]), Convert.ToInt32(args[4]), Convert.ToDouble(args[5]));
			return null;
		});
	}
	
	private static UnityScript.Lang.Array Args(params int[] values)
	{
		// Relies on an implicit conversion from int[] to the UnityScript array that the callbacks
		// carry as their arguments.
		return values;
	}
	
	public override void  Init(MetaObject metaObject, Game context)
	{
		base.Init(metaObject, context);
		// Puts the boss animation into the hero container; Update re-adds it every frame.
		layer.GetHeroContainer().addChild(animationContainer);
		_nbMissileHit = 0;
		_resetMissileHit = 0;
		_bossView = new EnemyBossView(animationContainer);
		_bossView.SetMetaBoss(MetaBoss);
		_bossView.SetBoss(this);
		_bossView.Refresh();
		_bossView.SetIdle();
		_idleSound = Jukebox.getinstance().PlaySound(MetaBoss.sfxIdle);
		// The idle sound loops from spawn; RestartIdleSound stops and replays it after each shot
		// and attack.
		_idleSound.Play(true);
		
		
		
		Utils.ClearArray(_targets);
		
		// The circles are registered here directly, so the flag is set afterward by hand rather
		// than by calling BossAddCol.
		BossInitCol();
		_ColAdded = true;
		Jukebox.getinstance().FadeToMusic(DM_SfxFactory.ID_MUSIC_BOSS);
	}
	
	private void  BossRemoveCol()
	{
		if (!_ColAdded)
			return ;
		
		for (int i = 0; i < _ColArray.length; i++)
		{
			// Destroy can leave null entries, so they are skipped.
			if (RuntimeServices.EqualityOperator(_ColArray[i], null))
			{
				continue;
			}
			
			layer.RemoveTeamCollision((Circle) _ColArray[i], (float) metaMKActor.team);
		}
		
		_ColAdded = false;
	}
	
	public virtual void  BossAddCol()
	{
		if (_ColAdded)
			return ;
		
		// Unlike BossRemoveCol, this loop does not skip null entries.
		for (int i = 0; i < _ColArray.length; i++)
		{
			layer.AddTeamCollision((Circle) _ColArray[i], (float) metaEnemy.team);
		}
		
		_ColAdded = true;
	}
	
	private void  BossInitCol()
	{
		for (int i = 0; i < MetaBoss.ricochetColArray.length; i++)
		{
			MetaColInfo colInfo = (MetaColInfo)MetaBoss.ricochetColArray[i];
			
			// Each circle is created at the meta x, y and radius, with this boss as its owner.
			CircleCollision col = PhysicManager.getinstance().CreateCircleCollision((float)colInfo.x, (float)colInfo.y, (float)colInfo.rayon, this);
			layer.AddTeamCollision(col, (float)metaEnemy.team);
			
			_ColArray.push(col);
		}
	}
	
	public override void  Destroy()
	{
		// Each circle is unregistered from the layer and destroyed, and its slot is nulled before
		// the array is cleared. All of this runs before base.Destroy; the view and the idle sound
		// are released last.
		for (int i = 0; i < _ColArray.length; i++)
		{
			if (RuntimeServices.EqualityOperator(_ColArray[i], null))
			{
				continue;
			}
			
			layer.RemoveTeamCollision((Circle) _ColArray[i], (float) metaMKActor.team);
			
			PhysicManager.getinstance().DestroyPhysicObject((FactoryObject) _ColArray[i]);
			
			_ColArray[i] = null;
		}
		
		Utils.ClearArray(_ColArray);
		
		base.Destroy();
		
		_bossView.Destroy();
		_idleSound.Destroy();
	}
	
	protected override void  Shoot(bool auto)
	{
		base.Shoot(auto);
		
		// Runs even when the attack below is skipped, so every shot call restarts the idle loop.
		RestartIdleSound();
		
		// Prevents overlapping attacks and attacks after death. Everything below runs only when a
		// new attack really starts.
		if (_bossView.isAttacking || IsDead())
			return ;
		
		// Ricochet circles are pulled off the layer during an attack. This file never calls
		// BossAddCol to put them back.
		BossRemoveCol();
		
		// The view picks the animation and returns its id. The callback it receives adds a
		// BossTarget for the MovieClip it passes.
		int anim = _bossView.Attack(new Callback(Callable(AddTargetColl), this, null));
		_bossView.animEnemy.AddEndCallback(new Callback(Callable(RestartIdleSound), this, null));
		
		if (anim == DM_AnimationFactory.ID_ENEMY_BOSS_2_ATK1)
		{
			//Add flash fx.
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(90, Callable(PunchExplosion), this, null));
			// The first number is the frame, and the Args are the DamageHero damage and sound.
			// Here frame 84 deals 30 damage with the robot attack sound, while the explosion
			// effects come later at frame 90.
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(84, Callable(DamageHero), this, Args(30, DM_SfxFactory.ID_SFX_ROBOT_ATTACK)));
		}
		else if (anim == DM_AnimationFactory.ID_ENEMY_BOSS_2_ATK2)
		{
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(73, Callable(DamageHero), this, Args(50, DM_SfxFactory.ID_SFX_ROBOT_BEAM)));
		}
		else if (anim == DM_AnimationFactory.ID_ENEMY_BOSS_2_ATK3)
		{
			// Two missiles fire on the same frame from different offsets with opposite vertical
			// speeds of 10 and -10, each dealing 20 damage.
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(27, Callable(LaunchMissile), this, Args(56, -357, 0, 10, DM_SfxFactory.ID_SFX_ROCKET_LAUNCH, 20)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(27, Callable(LaunchMissile), this, Args(70, -440, 0, -10, DM_SfxFactory.ID_SFX_ROCKET_LAUNCH, 20)));
		}
		else if (anim == DM_AnimationFactory.ID_ENEMY_BOSS_3_ATK1)
		{
			//Add flash fx.
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(90, Callable(PunchExplosion), this, null));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(73, Callable(DamageHero), this, Args(80, DM_SfxFactory.ID_SFX_ROBOT_ATTACK)));
		}
		else if (anim == DM_AnimationFactory.ID_ENEMY_BOSS_3_ATK2)
		{
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(73, Callable(DamageHero), this, Args(150, DM_SfxFactory.ID_SFX_ROBOT_BEAM)));
		}
		else if (anim == DM_AnimationFactory.ID_ENEMY_BOSS_3_ATK3)
		{
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(27, Callable(LaunchMissile), this, Args(56, -357, 0, 10, DM_SfxFactory.ID_SFX_ROCKET_LAUNCH, 50)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(27, Callable(LaunchMissile), this, Args(70, -440, 0, -10, DM_SfxFactory.ID_SFX_ROCKET_LAUNCH, 50)));
		}
		else if (anim == DM_AnimationFactory.ID_ENEMY_BOSS_4_ATK1)
		{
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(115, Callable(PlaySpecialSound), this, Args(DM_SfxFactory.ID_SFX_HELICO_HELLFIRE)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(125, Callable(ExplosionSound), this, null));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(135, Callable(ExplosionSound), this, null));
			// A sound id of -1 makes DamageHero skip its sound; this attack's audio comes from the
			// ExplosionSound callbacks instead. That gives eight 10-damage ticks, 5 frames apart,
			// from frame 125 to 160.
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(125, Callable(DamageHero), this, Args(10, -1)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(130, Callable(DamageHero), this, Args(10, -1)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(135, Callable(DamageHero), this, Args(10, -1)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(140, Callable(DamageHero), this, Args(10, -1)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(145, Callable(DamageHero), this, Args(10, -1)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(150, Callable(DamageHero), this, Args(10, -1)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(155, Callable(DamageHero), this, Args(10, -1)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(160, Callable(DamageHero), this, Args(10, -1)));
		}
		else if (anim == DM_AnimationFactory.ID_ENEMY_BOSS_4_ATK2)
		{
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(120, Callable(DamageHero), this, Args(12, DM_SfxFactory.ID_SFX_ROBOT_BEAM)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(125, Callable(DamageHero), this, Args(12, -1)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(130, Callable(DamageHero), this, Args(12, -1)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(135, Callable(DamageHero), this, Args(12, -1)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(140, Callable(DamageHero), this, Args(12, -1)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(145, Callable(DamageHero), this, Args(12, -1)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(150, Callable(DamageHero), this, Args(12, -1)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(155, Callable(DamageHero), this, Args(12, -1)));
		}
		else if (anim == DM_AnimationFactory.ID_ENEMY_BOSS_4_ATK3)
		{
			// Two missiles on different frames (27 and 58), both moving horizontally at 10 with 45
			// damage each.
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(27, Callable(LaunchMissile), this, Args(19, 313, 10, 0, DM_SfxFactory.ID_SFX_ROCKET_LAUNCH, 45)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(58, Callable(LaunchMissile), this, Args(19, 217, 10, 0, DM_SfxFactory.ID_SFX_ROCKET_LAUNCH, 45)));
		}
		else if (anim == DM_AnimationFactory.ID_ENEMY_BOSS_5_ATK1)
		{
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(116, Callable(DamageHero), this, Args(60, DM_SfxFactory.ID_SFX_EXPLOSION1)));
		}
		else if (anim == DM_AnimationFactory.ID_ENEMY_BOSS_5_ATK2)
		{
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(105, Callable(PlaySpecialSound), this, Args(DM_SfxFactory.ID_SFX_CRINK_BIG_RIFLE)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(120, Callable(DamageHero), this, Args(10, DM_SfxFactory.ID_SFX_WEAPON_9)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(125, Callable(DamageHero), this, Args(10, DM_SfxFactory.ID_SFX_WEAPON_9)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(130, Callable(DamageHero), this, Args(10, DM_SfxFactory.ID_SFX_WEAPON_9)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(135, Callable(DamageHero), this, Args(10, DM_SfxFactory.ID_SFX_WEAPON_9)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(140, Callable(DamageHero), this, Args(10, DM_SfxFactory.ID_SFX_WEAPON_9)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(145, Callable(DamageHero), this, Args(10, DM_SfxFactory.ID_SFX_WEAPON_9)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(150, Callable(DamageHero), this, Args(10, DM_SfxFactory.ID_SFX_WEAPON_9)));
			_bossView.animEnemy.AddCallbackAt(new AnimationCallback(155, Callable(DamageHero), this, Args(10, DM_SfxFactory.ID_SFX_WEAPON_9)));
		}
	}
	
	//BOSS COMPORTMENT
	
	private void  PunchExplosion()
	{
		// Three explosion effects are placed at fixed offsets up and to the left of player 1,
		// using the player's position at the moment the frame fires.
		context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.ABOVE, (int)(context.GetPlayer1().px - 100), (int)(context.GetPlayer1().py - 150), layer.metaLayer);
		context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.ABOVE, (int)(context.GetPlayer1().px - 50), (int)(context.GetPlayer1().py - 100), layer.metaLayer);
		context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.ABOVE, (int)(context.GetPlayer1().px - 150), (int)(context.GetPlayer1().py - 50), layer.metaLayer);
		
		Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_EXPLOSION1);
	}
	
	private void  ExplosionSound()
	{
		Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_EXPLOSION1);
	}
	
	private void  PlaySpecialSound(int sfxID)
	{
		Jukebox.getinstance().PlaySound(sfxID);
	}
	
	private void  RestartIdleSound()
	{
		// Prevents a shot or an attack-end callback that arrives after death from restarting the
		// idle loop.
		if (IsDead())
			return ;
		
		_idleSound.Stop();
		_idleSound.Play(true);
	}
	
	private void  DamageHero(int dmg, int sfxID)
	{
		// Damage lands at the hero's current position when the frame fires, not where the hero
		// stood when the attack began.
		if ((hero) != null)
			context.ammoManager.DoDamageAt(context, (int) hero.px, (int) hero.py, 0, 0, 100, dmg, metaMKActor.targetTeam, this, layer.metaLayer);
		
		// -1 is the marker for no sound, as the attack tables use for silent damage ticks.
		if (sfxID != (-1))
			Jukebox.getinstance().PlaySound(sfxID);
	}
	
	private void  CreateRicochet(Ammo ammo)
	{
		float px = ammo.px;
		float py = ammo.py;
		
		context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.getrandomHit(), GameEffectContainerId.ABOVE, (int) px, (int) py, layer.metaLayer);
		Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomRicochet());
	}
	
	private void  LaunchMissile(int x, int y, int vx, int vy, int sfxID, double dmg)
	{
		MetaAmmo metaMissile = DM_MetaManager.gettypedInstance().CreateMetaAmmo(DM_AmmoFactory.ID_MISSILE_AMMO, layer.metaLayer, metaMKActor.targetTeam, this);
		// The spawn point is the offset given in the attack table plus the boss position and its
		// visual offset.
		metaMissile.x = x + px + xVisualOffSet;
		metaMissile.y = y + py + yVisualOffSet;
		metaMissile.vx = vx;
		metaMissile.vy = vy;
		
		metaMissile.dmg = (float) dmg;
		
		Jukebox.getinstance().PlaySound(sfxID);
		
		// The missile's hp is set to MetaBoss.targetHp, the same value each BossTarget starts
		// with.
		Actor missile = context.ammoManager.CreateAmmo(metaMissile);
		(missile as MissileAmmo).maxHp = (float) MetaBoss.targetHp;
		(missile as MissileAmmo).hp = (float) MetaBoss.targetHp;
	}
	
	private void  AddTargetColl(MovieClip target)
	{
		// Called by the view's attack callback, so each attack can add a target for the MovieClip
		// it supplies.
		BossTarget t = new BossTarget((int) MetaBoss.targetHp, this, target);
		
		_targets.push(t);
	}
	
	//TARGET
	
	public override void  Update(Game context)
	{
		base.Update(context);
		
		for (int i = 0; i < _targets.length; i++)
		{
			BossTarget t = (BossTarget)_targets[i];
			t.Update(context);
		}
		
		_bossView.Update(context);
		
		// Re-added every frame, not only in Init.
		layer.GetHeroContainer().addChild(animationContainer);
		
		// on attend 1 seconde avant de pouvoir reprendre des degats missiles séparés
		if (_nbMissileHit >= 1)
		{
			// Time accumulates only after a first missile hit. When the sum reaches 100 the count
			// goes back to 0, and the next Update takes the else branch and zeroes the sum.
			_resetMissileHit += context.speedManager.GetSpeed();
			
			if (_resetMissileHit >= 100)
				_nbMissileHit = 0;
		}
		else
		{
			_resetMissileHit = 0;
		}
	}
	
	public virtual void  RemoveTargetCol(BossTarget b)
	{
		// The target is destroyed before it leaves _targets.
		b.Destroy();
		
		Utils.RemoveFromArray(_targets, b);
	}
	
	// DAMAGE
	
	public override void  OnOwnerHit(IHeurtable victimCol, IHeurtable attackerCol, Collision2D_Flash oCol)
	{
		// A hit by ammo on a ricochet circle only spawns a hit effect and sound; it deals the boss
		// no damage here.
		for (int i = 0; i < _ColArray.length; i++)
			if (attackerCol is Ammo && RuntimeServices.EqualityOperator(victimCol, _ColArray[i]))
				CreateRicochet(attackerCol as Ammo);
		
		BossTarget target = FindTarget(victimCol as CircleCollision);
		Ammo ammo = attackerCol as Ammo;
		
		// Non-ammo attackers and hits on anything other than a target stop here.
		if (RuntimeServices.EqualityOperator(ammo, null) || RuntimeServices.EqualityOperator(target, null))
			return ;
		
		target.Hit(ammo);
		
		// The boss itself is damaged only when this hit leaves no live target. allTargetDead is
		// true for an empty list, but a target was just found here, so the list is not empty.
		if (allTargetDead)
			Hit(ammo);
	}
	
	public override void  Die()
	{
		if (IsDead())
			return ;
		
		// afterDie runs when the death animation calls back, and it removes the actor. The IsDead
		// check above stops a second Die from restarting this.
		_bossView.SetDie(new Callback(Callable(afterDie), this, null));
		
		ScreenManager.getinstance().CreateFlashScreen(0xFFFFFF, 5);
		Jukebox.getinstance().PlaySound(MetaBoss.sfxHited);
		
		base.Die();
	}
	
	protected override void  Hit(Ammo ammo, float mul)
	{
		base.Hit(ammo, mul);
		
		// A hit that kills the boss skips the hit animation and sound, so Die's effects are not
		// overridden.
		if (!IsDead())
		{
			DamageView();
			_bossView.SetHit();
			Jukebox.getinstance().PlaySound(MetaBoss.sfxHited);
		}
	}
	
	public virtual void  MissileHit()
	{
		if (!IsDead())
		{
			_nbMissileHit += 1;
			
			// The first hit in a window deals damage only. The second deals damage again, plays
			// the hit animation, advances the damage visuals, and wraps the count to 0.
			if (_nbMissileHit == 1)
				MissileDmg();
			
			if (_nbMissileHit == 2)
			{
				_nbMissileHit = 0;
				_bossView.SetHit();
				MissileDmg();
				DamageView();
			}
			
			Jukebox.getinstance().PlaySound(MetaBoss.sfxHited);
		}
	}
	
	private void  DamageView()
	{
		// Each call advances about 2 * numPart / maxHp part steps, rounded up. For example, maxHp
		// 1000 and numPart 10 gives ceil(0.02) = 1 step.
		float partDmg = 1 / (float)maxHp;
		
		int nbPart = (int)Math.ceil(partDmg * _bossView.metaEnemyBoss.numPart * 2);
		
		UnityScript.Lang.Array tabPart = _bossView.metaEnemyBoss.parts;
		while (nbPart > 0)
		{
			AnimationPart2 p = Utils.PickRandomIn(tabPart) as AnimationPart2;
			
			// Reads indices 0 to 9, so the parts array needs at least ten entries.
			int min = (int)Math.min((tabPart[0] as AnimationPart2).visualFrame, (tabPart[1] as AnimationPart2).visualFrame);
			min = (int)Math.min(min, (tabPart[2] as AnimationPart2).visualFrame);
			min = (int)Math.min(min, (tabPart[3] as AnimationPart2).visualFrame);
			min = (int)Math.min(min, (tabPart[4] as AnimationPart2).visualFrame);
			min = (int)Math.min(min, (tabPart[5] as AnimationPart2).visualFrame);
			min = (int)Math.min(min, (tabPart[6] as AnimationPart2).visualFrame);
			min = (int)Math.min(min, (tabPart[7] as AnimationPart2).visualFrame);
			min = (int)Math.min(min, (tabPart[8] as AnimationPart2).visualFrame);
			min = (int)Math.min(min, (tabPart[9] as AnimationPart2).visualFrame);
			// While some part sits at frame 2 or lower, only a random pick at the lowest frame
			// advances, so parts degrade evenly. The loop keeps drawing until it hits one. Once
			// every part is past frame 2, each pass just spends a step.
			if (min <= 2)
			{
				if (p.visualFrame == min)
				{
					p.visualFrame = p.visualFrame + 1;
					nbPart -= 1;
				}
					
			}
			else
				nbPart -= 1;
		}
		RefreshPart();
	}
	
	private void  RefreshPart()
	{
		for (int i = 0; i < _bossView.metaEnemyBoss.parts.length; i++)
		{
			// Part i is shown on asset ENEMYBOSS_PART1 + i.
			animationContainer.SetFrameOfAssets((_bossView.metaEnemyBoss.parts[i] as AnimationPart2).visualFrame, EnemyBossView.ENEMYBOSS_PART1 + i);
		}
	}
	
	private void  afterDie()
	{
		_idleSound.Stop();
		context.enemyManager.DestroyActor(this);
	}
	
	
	//can shoot?
	public override bool canShoot
	{
		get
		{
			bool result = base.canShoot;
			if (result)
			{
				// The boss cannot shoot while its view is playing a hit reaction, even when the
				// base rules allow it.
				result = bossView.isHitting == false;
			}
			return result;
			
		}
		
	}
	
	private BossTarget FindTarget(CircleCollision c)
	{
		for (int i = 0; i < _targets.length; i++)
		{
			BossTarget t = _targets[i] as BossTarget;
			
			// Returns the first target whose circle matches, or null when none does.
			if (RuntimeServices.EqualityOperator(t.circleCol, c))
				return t;
		}
		
		return null;
	}
	
	//GETSET
	public override bool simulateZ
	{
		get
		{
			return false;
		}
		
	}
	
	private bool allTargetDead
	{
		get
		{
			// With no targets this returns true.
			for (int i = 0; i < _targets.length; i++)
			{
				BossTarget t = _targets[i] as BossTarget;
				
				if (!t.isDead)
					return false;
			}
			
			return true;
		}
		
	}
	
	public virtual MetaEnemyBoss MetaBoss
	{
		get
		{
			// Null if metaInfo is not a MetaEnemyBoss.
			return metaInfo as MetaEnemyBoss;
		}
		
	}
	
	public virtual EnemyBossView bossView
	{
		get
		{
			return _bossView;
		}
		
		set
		{
			_bossView = value;
		}
		
	}
}
