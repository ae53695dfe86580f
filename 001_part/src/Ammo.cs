using System;

[Serializable]
public class Ammo : Actor, IHeurtable
{
	public float dmg;

	public virtual object getowner()
	{
		throw new NotImplementedException();
	}

	public virtual Actor owner
	{
		get { throw new NotImplementedException(); }
	}

	public virtual DisplayObject anim
	{
		get { throw new NotImplementedException(); }
	}

	public new virtual int animId
	{
		get { throw new NotImplementedException(); }
	}

	public virtual MovieClip targetMc
	{
		get { throw new NotImplementedException(); }
	}
}
