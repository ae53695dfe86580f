using System;

[Serializable]
public class Line : FactoryObject
{
	public float x1;
	public float y1;
	public float x2;
	public float y2;

	public virtual void ReInit()
	{
		throw new NotImplementedException();
	}

	public virtual Point GetCenterPoint()
	{
		throw new NotImplementedException();
	}
}
