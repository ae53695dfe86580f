using System;

[Serializable]
public class MissileAmmo : DestroyableAmmo
{
	public virtual double hp { get; set; }

	public virtual double maxHp { get; set; }
}
