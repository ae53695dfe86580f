using System;

[Serializable]
public class EnemyView
{
	private MetaEnemy _metaEnemy;

	public virtual void SetMetaEnemy(MetaEnemy metaEnemy)
	{
		_metaEnemy = metaEnemy;
	}

	public virtual void Refresh()
	{
		throw new NotImplementedException();
	}

	public virtual void RefreshBlood()
	{
		throw new NotImplementedException();
	}

	public virtual void Update(Game context)
	{
		throw new NotImplementedException();
	}

	public virtual void Destroy()
	{
		throw new NotImplementedException();
	}

	public virtual void SetDie(Callback onDie)
	{
		throw new NotImplementedException();
	}

	public virtual void SetHit()
	{
		throw new NotImplementedException();
	}

	public virtual bool isDying
	{
		get { throw new NotImplementedException(); }
	}

	public virtual bool isShooting
	{
		get { throw new NotImplementedException(); }
	}

	public virtual bool isJumping
	{
		get { throw new NotImplementedException(); }
	}

	public virtual FlashAnimation animEnemy
	{
		get { throw new NotImplementedException(); }
	}
}
