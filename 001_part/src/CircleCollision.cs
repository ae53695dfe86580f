using System;

[Serializable]
public class CircleCollision : Circle, IHeurtable
{
	public virtual object getowner()
	{
		throw new NotImplementedException();
	}
}
