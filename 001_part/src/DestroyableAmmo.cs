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

	public virtual bool MakeSplashDmg(int dmg, bool once)
	{
		Ammo blast = new Ammo();
		blast.dmg = dmg;
		return layer.HitTeam(_circleCol.x, _circleCol.y, _circleCol.rayon, ((MetaAmmo)metaInfo).targetTeam, blast, once);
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
