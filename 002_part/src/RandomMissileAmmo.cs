using System;

[Serializable]
public class RandomMissileAmmo : DestroyableAmmo
{
	public virtual double hp { get; set; }

	public virtual double maxHp { get; set; }
}
