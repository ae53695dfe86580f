using System;

// A missile: flies at its speed, explodes on the target team; the other side can shoot it down.
[Serializable]
public class MissileAmmo : DestroyableAmmo, IHeurtableContainer
{
	private CircleCollision _shootCol;

	public override void Init(MetaObject metaInfo, Game context)
	{
		base.Init(metaInfo, context);
		SetRayon(20);
		_shootCol = PhysicManager.getinstance().CreateCircleCollision(px, py, rayon, this);
		layer.AddTeamCollision(_shootCol, context.teamFactory.ENEMY1_TEAM);
	}

	public override void Destroy()
	{
		layer.RemoveTeamCollision(_shootCol, context.teamFactory.ENEMY1_TEAM);
		PhysicManager.getinstance().DestroyPhysicObject(_shootCol);
		_shootCol = null;
		base.Destroy();
	}

	public override void Update(Game context)
	{
		base.Update(context);
		float spd = context.speedManager.GetSpeed();
		px += vx * spd;
		py += vy * spd;
		animationContainer.rotation = EquationVecto.GetRotation(0, vx, 0, vy);
		UpdateCircleColPos();
		_shootCol.x = px;
		_shootCol.y = py;
		if (MakeSplashDmg((int)(rayon * rayon), true)) CreateExplosionAndDie();
		else if (!context.camera.IsInFieldOfView(this, 600)) context.ammoManager.DestroyActor(this);
	}

	public virtual void OnOwnerHit(IHeurtable victimCol, IHeurtable attackerCol, Collision2D_Flash oCol)
	{
		if (victimCol != _shootCol || !(attackerCol is Ammo)) return;
		hp -= (attackerCol as Ammo).dmg;
		if (!(hp > 0)) CreateExplosionAndDie();
	}

	public override void CreateExplosionAndDie()
	{
		if (_shootCol == null) return;
		Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomExplosion());
		base.CreateExplosionAndDie();
	}

	public virtual double hp { get; set; }

	public virtual double maxHp { get; set; }
}
