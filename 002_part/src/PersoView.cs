using System;

[Serializable]
public class PersoView : ObjectView
{
	private MetaHero _metaPerso;

	public PersoView(FlashAnimation container) : base(container)
	{
		throw new NotImplementedException();
	}

	public virtual void SetMetaHero(MetaHero metaHero)
	{
		_metaPerso = metaHero;
	}

	public override void Refresh()
	{
		throw new NotImplementedException();
	}

	public override void Destroy()
	{
		throw new NotImplementedException();
	}

	public virtual void Update(Game context)
	{
		throw new NotImplementedException();
	}

	public virtual MovieClip getweaponMcGun()
	{
		throw new NotImplementedException();
	}

	public virtual MetaHero metaPerso
	{
		get { return _metaPerso; }
	}

	public virtual MovieClip animPerso
	{
		get { throw new NotImplementedException(); }
	}

	public virtual MovieClip weaponMc
	{
		get { throw new NotImplementedException(); }
	}

	public virtual DisplayObject canonEnd
	{
		get { throw new NotImplementedException(); }
	}
}
