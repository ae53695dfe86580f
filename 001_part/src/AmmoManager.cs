using System;

[Serializable]
public class AmmoManager : ActorManager
{
	public AmmoManager(Game context, AmmoFactory factory) : base(context, factory)
	{
	}

	public virtual Actor CreateAmmo(MetaAmmo metaAmmo)
	{
		throw new NotImplementedException();
	}

	public virtual void DoDamageAt(Game context, int x, int y, float vx, float vy, int radius, float dmg, int targetTeam, Actor owner, MetaLayer metaLayer)
	{
		throw new NotImplementedException();
	}

	public virtual void DestroyAllAmmo()
	{
		throw new NotImplementedException();
	}

	public virtual int GetNbActiveById(int id)
	{
		throw new NotImplementedException();
	}

	public virtual void DestroyAllMissile()
	{
		throw new NotImplementedException();
	}

	public virtual void CreateRandomMissile()
	{
		throw new NotImplementedException();
	}
}
