/*
 * Runs the raptor enemy with the miniboss's jump and landing scheme. A plain EnemyView keeps its
 * parts, bike frame and face-blood frame, and each bite fires when the shoot animation ends. A hit
 * sets the face-blood frame from hp, breaks parts through DamageParts and splashes blood near the
 * raptor. The miniboss also uses DamageParts, for its driver and gunner.
 */
using System;
using Array = UnityScript.Lang.Array;

// A raptor that runs beside the courier and bites (its weapon) on its shoot animation.
[Serializable]
public class EnemyRaptor : Enemy
{
	private EnemyView _enemyView;
	private bool _tookOff;
	private bool _tookOff2;

	public override void Init(MetaObject metaObject, Game context)
	{
		base.Init(metaObject, context);
		_enemyView = new EnemyView(animationContainer);
		_enemyView.SetMetaEnemy(metaRaptor);
		_enemyView.Refresh();
		// SetParts stores these frames in the view, so every later animation shows them again.
		_enemyView.SetParts(metaRaptor.parts, metaRaptor.bikeFrameVisual, metaRaptor.facebloodFrameVisual, 0);
		circleCol.rayon = 40;
		// Gives a mass in (0.55, 0.7].
		mass = 0.7f + (float)Math.random() * -0.15f;
		baseRayon = circleCol.rayon;
		_tookOff = _tookOff2 = false;
		if (metaRaptor.upFloor)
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
		// The collision circle is centred 100 times scaleY above the feet.
		circleCol.y = py - 100 * animationContainer.scaleY;
		if (!_tookOff && !_tookOff2) return;
		jumpOffset = Math.min((float)(jumpOffset + vy), 0);
		vy += grav;
		if (vy > 0 && jumpOffset >= (_tookOff ? stageOffset : -50))
		{
			if (_tookOff2) jumpOffset = stageOffset = 0;
			else jumpOffset = stageOffset;
			_tookOff = _tookOff2 = false;
			// Refresh replaces the jump animation with idle, so the jump's end callback no longer
			// runs AfterAction.
			_enemyView.Refresh();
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
		_enemyView.Play(metaRaptor.shootAnimId, new Callback(c => ShootAmmoFromMc(), this, null), true);
	}

	public override bool canShoot
	{
		// Unlike the miniboss, the raptor can't bite while it is in the air.
		get { return base.canShoot && !_enemyView.isShooting && !_enemyView.isDying && !_tookOff && !_tookOff2; }
	}

	public override void Die()
	{
		base.Die();
		_enemyView.SetDie(new Callback(c => context.enemyManager.DestroyActor(this), this, null));
	}

	protected override void Hit(Ammo ammo, float mul)
	{
		base.Hit(ammo, mul);
		if (!canBeHit) return;
		// Face blood is 1 at two thirds of maxHp or more, 2 at a third or more, otherwise 3.
		metaRaptor.facebloodFrameVisual = hp >= maxHp / 3 * 2 ? 1 : hp >= maxHp / 3 ? 2 : 3;
		// Example: 20 damage of 100 with 3 parts gives 1.2, which breaks 2 frames.
		DamageParts(metaRaptor.parts, ammo.dmg * mul / maxHp * metaRaptor.numPart * 2);
		// The new frames are stored in the view and shown at once.
		_enemyView.SetParts(metaRaptor.parts, metaRaptor.bikeFrameVisual, metaRaptor.facebloodFrameVisual, 0);
		_enemyView.SetHit();
		(context.gameEffectManager as DM_GameEffectManager).CreateBloodSplash(Math.random() < 0.5 ? DM_AnimationFactory.ID_FX_BLOODSPLASH01 : DM_AnimationFactory.ID_FX_BLOODSPLASH02, (int)(px + 50), (int)(py - 150));
		Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomEnnemyHit());
	}

	// Breaks the parts shown least broken first, one frame for each of the (rounded up) count, up to frame 3.
	public static void DamageParts(Array parts, double count)
	{
		// Each pass breaks one frame, and the count is rounded up. Example with count 1.2 and
		// frames [1,2,1]: the first pass raises part 0 to 2, the next raises part 2 to 2.
		for (int n = (int)Math.ceil((float)count); n > 0; n--)
		{
			AnimationPart2 least = null;
			for (int i = 0; i < parts.length; i++)
				if (least == null || (parts[i] as AnimationPart2).visualFrame < least.visualFrame) least = parts[i] as AnimationPart2;
			// Stops once even the least broken part is past frame 2.
			if (least.visualFrame > 2) return;
			least.visualFrame++;
		}
	}

	// A leap over a jump setup, back down where it was.
	public virtual void Jump()
	{
		if (IsDead() || _tookOff || _tookOff2) return;
		vy = -15;
		jumpOffset = stageOffset - 1;
		_tookOff = true;
		// The jump plays as the view's JUMP action and has no end callback.
		_enemyView.Play(metaRaptor.jumpAnimId, null, false);
	}

	// A drop from the upper floor to the road.
	public virtual void Jump2()
	{
		if (IsDead() || _tookOff2 || !(stageOffset < 0)) return;
		vy = -12;
		jumpOffset = -201;
		_tookOff2 = true;
		_enemyView.Play(metaRaptor.jumpAnimId, null, false);
	}

	public override float yFloor
	{
		get { return (float)(py - jumpOffset); }
	}

	public virtual MetaRaptorEnemy metaRaptor
	{
		get { return metaInfo as MetaRaptorEnemy; }
	}

	public virtual EnemyView enemyView
	{
		get { return _enemyView; }
	}
}
