/*
 * Init scales the velocity to the speed property. Update moves the bullet in sub-steps no longer
 * than rayon and tests the target team at each one. It destroys the bullet on a hit, or once the
 * camera no longer sees it with a 200 margin.
 */
using System;

// A bullet: flies straight at its speed and hits the first circle of its target team on its way.
[Serializable]
public class NormalAmmo : DM_Ammo
{
	[NonSerialized]
	public static float SPEED = 60;

	public override void Init(MetaObject metaObject, Game context)
	{
		base.Init(metaObject, context);
		SetRayon(10);
		float length = (float)System.Math.Sqrt(vx * vx + vy * vy);
		if (length == 0) length = 1;
		vx = vx / length * speed;
		vy = vy / length * speed;
	}

	public override void Update(Game context)
	{
		base.Update(context);
		float spd = context.speedManager.GetSpeed();
		// At speed 60, game speed 1 and rayon 10, this gives 6 steps of 10 each; while paused, it
		// gives 0 steps.
		int steps = (int)Math.ceil(speed * spd / rayon);
		for (int i = 0; i < steps; i++)
		{
			px += vx * spd / steps;
			py += vy * spd / steps;
			if (layer.HitTeam(px, py, rayon, ((MetaAmmo)metaInfo).targetTeam, this, true))
			{
				Impact();
				return;
			}
		}
		if (!context.camera.IsInFieldOfView(this, 200)) context.ammoManager.DestroyActor(this);
	}

	protected virtual void Impact()
	{
		context.ammoManager.DestroyActor(this);
	}

	protected virtual float speed
	{
		get { return SPEED; }
	}
}
