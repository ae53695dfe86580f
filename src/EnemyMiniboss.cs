/*
 * Runs the miniboss actor. Init builds its view, Update keeps the collision circle over the car,
 * and Move adds handleMove. Two kinds of jump are driven through jumpOffset, vy and grav. Hits set
 * the car's damage frame from hp and break driver parts, while the roof gunner is damaged through
 * the DamageMiniBossTopGuy calls. A shot fires when the view's fire animation ends, and a death
 * removes the actor from the enemy manager once the die animation ends.
 */
using System;

// A car with a driver and a gunner on its roof; the gunner fires, then reloads.
[Serializable]
public class EnemyMiniboss : Enemy
{
	private EnemyMiniBossView _enemyView;
	private bool _tookOff;
	private bool _tookOff2;

	public override void Init(MetaObject metaObject, Game context)
	{
		base.Init(metaObject, context);
		_enemyView = new EnemyMiniBossView(animationContainer);
		_enemyView.SetMetaEnemy(metaMiniboss);
		_enemyView.Refresh();
		circleCol.rayon = 60;
		// Math.random() times -0.15 lies in (-0.15, 0], so mass falls in (0.55, 0.7].
		mass = 0.7f + (float)Math.random() * -0.15f;
		baseRayon = circleCol.rayon;
		_tookOff = _tookOff2 = false;
		Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_MOTO_IN);
		// An upper-floor miniboss starts 200 up, and stageOffset keeps that resting height.
		if (metaMiniboss.upFloor)
		{
			jumpOffset = -200;
			stageOffset = -200;
		}
	}

	protected override int shadowId
	{
		get { return DM_AnimationFactory.ID_FX_MOTO_SHADOW; }
	}

	public override void Destroy()
	{
		_enemyView.Destroy();
		base.Destroy();
	}

	public override void Update(Game context)
	{
		base.Update(context);
		_enemyView.Update(context);
		if (IsDead()) return;
		circleCol.x = px;
		circleCol.y = py - 60 * animationContainer.scaleY;
		// Past this point the code runs only while a jump is in the air.
		if (!_tookOff && !_tookOff2) return;
		// A negative jumpOffset means up, and it is clamped at 0, the road. vy starts negative, so
		// the actor rises and then falls as grav adds to vy.
		jumpOffset = Math.min((float)(jumpOffset + vy), 0);
		vy += grav;
		// The landing needs a positive vy. A Jump lands back at stageOffset. A Jump2 lands once it
		// passes -50, and then both offsets snap to 0, the road.
		if (vy > 0 && jumpOffset >= (_tookOff ? stageOffset : -50))
		{
			if (_tookOff2) jumpOffset = stageOffset = 0;
			else jumpOffset = stageOffset;
			_tookOff = _tookOff2 = false;
			Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_CAR_LAND);
		}
	}

	public override void Move()
	{
		base.Move();
		if (IsDead()) return;
		px += handleMove.x;
		py += handleMove.y;
	}

	protected override void Shoot(bool auto)
	{
		base.Shoot(auto);
		_enemyView.Shoot(new Callback(c => ShootAmmoFromMc(), this, null));
	}

	public override bool canShoot
	{
		// No new shot while the fire or reload animation is playing, or while dying.
		get { return base.canShoot && !_enemyView.isShooting && !_enemyView.isDying; }
	}

	public override void Die()
	{
		base.Die();
		FlashRedAndExplosion(0);
		_enemyView.SetDie(new Callback(c => context.enemyManager.DestroyActor(this), this, null));
	}

	// The car breaks with the hp left; the driver bleeds.
	protected override void Hit(Ammo ammo, float mul)
	{
		base.Hit(ammo, mul);
		// When base.Hit leaves the actor unhittable, no damage frames change.
		if (!canBeHit) return;
		metaMiniboss.bikehp = (int)hp;
		// This picks the car frame from the hp left. Example with bikeMaxhp 90 and bikehp 40: 120
		// > 90 but 120 <= 180, so the frame is 2. A third or less gives 3, and more than two
		// thirds gives 1.
		metaMiniboss.carFrame = metaMiniboss.bikehp * 3 <= metaMiniboss.bikeMaxhp ? 3 : metaMiniboss.bikehp * 3 <= metaMiniboss.bikeMaxhp * 2 ? 2 : 1;
		// The damage's share of maxHp, times twice the part count, gives the number of frames to
		// break. Example: 10 damage of 100 with 5 parts gives 1.
		EnemyRaptor.DamageParts(metaMiniboss.driverPart, ammo.dmg * mul / maxHp * metaMiniboss.driverNumPart * 2);
		_enemyView.RefreshBlood();
		_enemyView.SetHit();
		Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomEnnemyHit());
	}

	// The gunner on the roof takes the body hits too.
	public override void DamageMiniBossTopGuy(double damage)
	{
		if (IsDead()) return;
		// Same scaling as the driver, using the gunner's part count.
		EnemyRaptor.DamageParts(metaMiniboss.gunnerPart, damage / maxHp * metaMiniboss.gunnerNumPart * 2);
		_enemyView.RefreshBlood();
	}

	public override void DamageMiniBossTopGuyHead(double damage)
	{
		// Both face frames step with hp: 1 at two thirds of maxHp or more, 2 at a third or more,
		// otherwise 3.
		metaMiniboss.faceblood2Frame = hp >= maxHp / 3 * 2 ? 1 : hp >= maxHp / 3 ? 2 : 3;
		metaMiniboss.faceblood1Frame = metaMiniboss.faceblood2Frame;
		_enemyView.RefreshBlood();
	}

	// A leap over a jump setup.
	public virtual void Jump()
	{
		// Ignored while dead or already in the air.
		if (IsDead() || _tookOff || _tookOff2) return;
		vy = -15;
		jumpOffset = stageOffset - 1;
		_tookOff = true;
	}

	// A drop from the upper floor to the road.
	public virtual void Jump2()
	{
		// Works only from the upper floor, where stageOffset is below 0. The landing sets
		// stageOffset to 0.
		if (IsDead() || _tookOff2 || !(stageOffset < 0)) return;
		vy = -12;
		jumpOffset = -201;
		_tookOff2 = true;
	}

	public override float yFloor
	{
		// The ground point under the actor: py less the non-positive jumpOffset.
		get { return (float)(py - jumpOffset); }
	}

	public override MovieClip canonMc
	{
		get { return _enemyView.canonMc; }
	}

	public virtual MetaMinibossEnemy metaMiniboss
	{
		get { return metaInfo as MetaMinibossEnemy; }
	}

	public virtual EnemyMiniBossView enemyView
	{
		get { return _enemyView; }
	}
}
