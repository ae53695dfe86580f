using System;

[Serializable]
public class PhysicManager : FactoryObjectManager
{
	private static PhysicManager _instance;

	public PhysicManager(Game context, PhysicFactory factory) : base(context, factory)
	{
		_instance = this;
	}

	public static PhysicManager getinstance()
	{
		return _instance;
	}

	public virtual CircleCollision CreateCircleCollision(double x, double y, double rayon, IHeurtableContainer owner)
	{
		throw new NotImplementedException();
	}

	public virtual LineCollision CreateLineCollision(float x1, float x2, float y1, float y2, bool b1, bool b2, IHeurtableContainer owner)
	{
		throw new NotImplementedException();
	}

	public virtual Line CreateLine(float x1, float x2, float y1, float y2, bool b1, bool b2)
	{
		throw new NotImplementedException();
	}

	public virtual void DestroyPhysicObject(FactoryObject physicObject)
	{
		throw new NotImplementedException();
	}
}
