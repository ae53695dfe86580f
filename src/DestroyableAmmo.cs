using System;

// An ammo that can be destroyed in flight: it hurts the target team's circles it meets and explodes; the other side can shoot it down.
[Serializable]
public class DestroyableAmmo : DM_Ammo, IHeurtableContainer
{
	/// <summary>
	/// _circleCol only marks the splash center. _shootCol is added to ownTeam's collisions with
	/// this ammo as its owner, so the other side can hit it.
	/// </summary>
	private CircleCollision _circleCol;
	private CircleCollision _shootCol;

	[NonSerialized]
	public static float SPLASH_RAYON = 50;

	public override void Init(MetaObject metaInfo, Game context)
	{
		base.Init(metaInfo, context);
		// The radius has to be set before the two circles are made, since both take rayon.
		SetRayon(SPLASH_RAYON);
		_circleCol = PhysicManager.getinstance().CreateCircleCollision(px, py, rayon, null);
		_shootCol = PhysicManager.getinstance().CreateCircleCollision(px, py, rayon, this);
		layer.AddTeamCollision(_shootCol, ownTeam);
		hp = maxHp = 1; // the first shot that does damage breaks it, unless its thrower gives it more
	}

	public override void Destroy()
	{
		// Leaves the team collision before the physics object is destroyed, the reverse of the
		// order in Init.
		layer.RemoveTeamCollision(_shootCol, ownTeam);
		PhysicManager.getinstance().DestroyPhysicObject(_shootCol);
		PhysicManager.getinstance().DestroyPhysicObject(_circleCol);
		base.Destroy();
	}

	// The ammo's damage to the target team's circles within a squared distance, in Flash's way (the cocktail's 10000: 100 pixels);
	// true when it hit.
	public virtual bool MakeSplashDmg(int squaredRadius, bool once)
	{
		// A negative squaredRadius makes the square root NaN.
		return layer.HitTeam(_circleCol.x, _circleCol.y, (float)System.Math.Sqrt(squaredRadius), ((MetaAmmo)metaInfo).targetTeam, this, once);
	}

	public virtual void CreateExplosionAndDie()
	{
		// Both steps below go through context, so nothing is done without it.
		if (context == null) return;
		context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.ABOVE, (int)px, (int)py, layer.metaLayer);
		context.ammoManager.DestroyActor(this);
	}

	public virtual void UpdateCircleColPos()
	{
		// The circles do not follow the ammo by themselves. Call this after px, py or rayon
		// change, or hits are tested at the old place.
		_circleCol.x = _shootCol.x = px;
		_circleCol.y = _shootCol.y = py;
		_circleCol.rayon = _shootCol.rayon = rayon;
	}

	public virtual void OnOwnerHit(IHeurtable victimCol, IHeurtable attackerCol, Collision2D_Flash oCol)
	{
		// Only ammo hitting the shoot circle counts; every other contact is ignored.
		if (victimCol != _shootCol || !(attackerCol is Ammo)) return;
		hp -= (attackerCol as Ammo).dmg;
		// !(hp > 0) also treats NaN as dead.
		if (!(hp > 0)) CreateExplosionAndDie();
	}

	// The side that throws it, whose enemies can shoot it down.
	private int ownTeam
	{
		// An ammo aimed at ENEMY1 counts as ALLY1's; any other target makes it ENEMY1's.
		get { return ((MetaAmmo)metaInfo).targetTeam == context.teamFactory.ENEMY1_TEAM ? context.teamFactory.ALLY1_TEAM : context.teamFactory.ENEMY1_TEAM; }
	}

	public virtual double hp { get; set; }

	public virtual double maxHp { get; set; }
}
