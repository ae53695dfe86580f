using System;

// A missile: flies at its speed, explodes on the target team; the other side can shoot it down.
[Serializable]
public class MissileAmmo : DestroyableAmmo
{
	public override void Init(MetaObject metaInfo, Game context)
	{
		base.Init(metaInfo, context);
		// This radius of 20 is used both for the collision circle and for the splash test.
		SetRayon(20);
	}

	public override void Update(Game context)
	{
		base.Update(context);
		float spd = context.speedManager.GetSpeed();
		px += vx * spd;
		py += vy * spd;
		animationContainer.rotation = EquationVecto.GetRotation(0, vx, 0, vy);
		UpdateCircleColPos();
		// The splash area is given as the radius squared: 20 × 20 = 400. A hit explodes the
		// missile. A miss that has left the view, with a 600 margin, is removed without exploding.
		if (MakeSplashDmg((int)(rayon * rayon), true)) CreateExplosionAndDie();
		else if (!context.camera.IsInFieldOfView(this, 600)) context.ammoManager.DestroyActor(this);
	}

	public override void CreateExplosionAndDie()
	{
		// With no context, neither the sound nor the explosion happens.
		if (context == null) return;
		Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomExplosion());
		base.CreateExplosionAndDie();
	}
}
