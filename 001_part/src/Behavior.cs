using System;

[Serializable]
public class Behavior : FactoryObject
{
	public virtual void Control(Game context, Actor actor)
	{
		throw new NotImplementedException();
	}
}
