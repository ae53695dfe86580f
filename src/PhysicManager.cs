/*
 * Builds circle and line collision shapes, and the last manager built becomes the shared instance.
 * DestroyPhysicObject only clears the owner of a circle or line collision.
 */
using System;

[Serializable]
public class PhysicManager : FactoryObjectManager
{
	private static PhysicManager _instance;

	public PhysicManager(Game context, PhysicFactory factory) : base(context, factory)
	{
		// Each new manager replaces the one getinstance returns.
		_instance = this;
	}

	public static PhysicManager getinstance()
	{
		return _instance;
	}

	public virtual CircleCollision CreateCircleCollision(double x, double y, double rayon, IHeurtableContainer owner)
	{
		CircleCollision c = new CircleCollision();
		c.x = (float)x;
		c.y = (float)y;
		c.rayon = (float)rayon;
		c.owner = owner;
		return c;
	}

	public virtual LineCollision CreateLineCollision(float x1, float x2, float y1, float y2, bool b1, bool b2, IHeurtableContainer owner)
	{
		LineCollision l = new LineCollision();
		// The arguments run x1, x2, y1, y2, not point by point.
		SetLine(l, x1, x2, y1, y2);
		l.owner = owner;
		return l;
	}

	public virtual Line CreateLine(float x1, float x2, float y1, float y2, bool b1, bool b2)
	{
		return SetLine(new Line(), x1, x2, y1, y2);
	}

	private Line SetLine(Line l, float x1, float x2, float y1, float y2)
	{
		l.x1 = x1;
		l.x2 = x2;
		l.y1 = y1;
		l.y2 = y2;
		// Runs only once all four coordinates are set, so it sees the new line.
		l.ReInit();
		return l;
	}

	public virtual void DestroyPhysicObject(FactoryObject physicObject)
	{
		CircleCollision c = physicObject as CircleCollision;
		if (c != null) c.owner = null;
		LineCollision l = physicObject as LineCollision;
		if (l != null) l.owner = null;
	}
}
