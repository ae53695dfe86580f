using System;

[Serializable]
public class HeroView
{
	public virtual PersoView persoView { get; protected set; }
}
