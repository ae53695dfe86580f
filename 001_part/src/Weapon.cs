using System;

[Serializable]
public class Weapon : FactoryObject
{
	private MetaObject _metaInfo;

	public bool destroyMeta;

	public virtual MetaObject metaInfo
	{
		get { return _metaInfo; }
	}

	public virtual void Init(MetaObject metaInfo, Game context)
	{
		throw new NotImplementedException();
	}

	public virtual void Destroy()
	{
		throw new NotImplementedException();
	}

	public virtual void UpdateCoolDownAndWait()
	{
		throw new NotImplementedException();
	}

	public virtual void Shoot(Actor owner, int px, int py)
	{
		throw new NotImplementedException();
	}

	public virtual void Shoot(Actor owner, int px, int py, float vx, float vy)
	{
		throw new NotImplementedException();
	}

	public virtual void Shoot(Actor owner, int px, int py, float vx, float vy, MovieClip endOfGun)
	{
		throw new NotImplementedException();
	}

	public virtual void Reload()
	{
		throw new NotImplementedException();
	}

	protected virtual void ShootAmmo(Actor owner)
	{
		throw new NotImplementedException();
	}

	protected virtual void ShootAmmo(Actor owner, MovieClip endOfGun)
	{
		throw new NotImplementedException();
	}

	public virtual void Unshoot()
	{
		throw new NotImplementedException();
	}

	public virtual void Unshoot(bool stopSound)
	{
		throw new NotImplementedException();
	}

	public virtual void PlaySoundLoop(Actor emetteur)
	{
		throw new NotImplementedException();
	}

	public virtual void DestroySound()
	{
		throw new NotImplementedException();
	}

	public virtual bool noMoreAmmmo
	{
		get { throw new NotImplementedException(); }
	}

	public virtual bool fullAmmoClip
	{
		get { throw new NotImplementedException(); }
	}

	public virtual bool hasToPump
	{
		get { throw new NotImplementedException(); }
	}

	public virtual bool canShoot
	{
		get { throw new NotImplementedException(); }
	}

	public virtual bool frameBetweenShotWaited
	{
		get { throw new NotImplementedException(); }
	}

	public virtual bool enoughCoolDown
	{
		get { throw new NotImplementedException(); }
	}

	public virtual bool canStartShooting
	{
		get { throw new NotImplementedException(); }
	}

	public virtual double coolDownPrct
	{
		get { throw new NotImplementedException(); }
	}

	public virtual double coolDown
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual double waitTime
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual Game context
	{
		get { throw new NotImplementedException(); }
	}

	public virtual MetaWeapon metaWeapon
	{
		get { throw new NotImplementedException(); }
	}

	public virtual MetaMKWeapon metaMKWeapon
	{
		get { throw new NotImplementedException(); }
	}

	public virtual MovieClip gunVisuel
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual bool isShooting
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}
}
