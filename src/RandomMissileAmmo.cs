using System;

// A missile from the side of the screen that flies at the hero.
[Serializable]
public class RandomMissileAmmo : MissileAmmo
{
	[NonSerialized]
	public static float SPEED = 10;

	public override void Init(MetaObject metaInfo, Game context)
	{
		base.Init(metaInfo, context);
		Point aim = new Point();
		aim.x = hero.px - px;
		// Aims 125 units above the hero's py; normalize fixes the velocity's length at SPEED
		// whatever the distance.
		aim.y = hero.py - 125 - py;
		aim.normalize(SPEED);
		vx = aim.x;
		vy = aim.y;
	}
}
