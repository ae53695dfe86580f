using System;

[Serializable]
public class DestroyableAmmo : DM_Ammo
{
	public virtual bool MakeSplashDmg(int dmg, bool once)
	{
		throw new NotImplementedException();
	}

	public virtual void CreateExplosionAndDie()
	{
		throw new NotImplementedException();
	}

	public virtual void UpdateCircleColPos()
	{
		throw new NotImplementedException();
	}
}
