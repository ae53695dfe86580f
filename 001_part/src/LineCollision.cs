using System;

[Serializable]
public class LineCollision : Line, IHeurtable
{
	public virtual object getowner()
	{
		throw new NotImplementedException();
	}
}
