using System;

// An ammo that can be destroyed in flight: it hurts the target team's circles it meets and explodes.
[Serializable]
public class DestroyableAmmo : DM_Ammo
{
	private CircleCollision _circleCol;

	[NonSerialized]
	public static float SPLASH_RAYON = 50;

	public override void Init(MetaObject metaInfo, Game context)
	{
		base.Init(metaInfo, context);
		SetRayon(SPLASH_RAYON);
		_circleCol = PhysicManager.getinstance().CreateCircleCollision(px, py, rayon, null);
	}

	public override void Destroy()
	{
		PhysicManager.getinstance().DestroyPhysicObject(_circleCol);
		base.Destroy();
	}

	// The ammo's damage to the target team's circles within a squared distance, in Flash's way (the cocktail's 10000: 100 pixels);
	// true when it hit.
	public virtual bool MakeSplashDmg(int squaredRadius, bool once)
	{
		return layer.HitTeam(_circleCol.x, _circleCol.y, (float)System.Math.Sqrt(squaredRadius), ((MetaAmmo)metaInfo).targetTeam, this, once);
	}

	public virtual void CreateExplosionAndDie()
	{
		context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.ABOVE, (int)px, (int)py, layer.metaLayer);
		context.ammoManager.DestroyActor(this);
	}

	public virtual void UpdateCircleColPos()
	{
		_circleCol.x = px;
		_circleCol.y = py;
		_circleCol.rayon = rayon;
	}
}
