/*
 * A Circle that reports its IHeurtableContainer owner through getowner; BossTarget sets its boss
 * there.
 */
using System;

[Serializable]
public class CircleCollision : Circle, IHeurtable
{
	public IHeurtableContainer owner;

	public virtual object getowner()
	{
		return owner;
	}
}
