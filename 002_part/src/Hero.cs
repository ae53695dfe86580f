using System;

[Serializable]
public class Hero : DM_Actor
{
	public virtual void Jump()
	{
		throw new NotImplementedException();
	}

	public virtual SK_Weapon weapon { get; protected set; }

	public virtual HeroView heroView { get; protected set; }

	public virtual MetaMKHero metaHero
	{
		get { return metaInfo as MetaMKHero; }
	}

	public virtual bool upFloor
	{
		get { throw new NotImplementedException(); }
	}
}
