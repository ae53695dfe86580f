/*
 * A line that reports its owner, as an object, through IHeurtable.
 */
using System;

[Serializable]
public class LineCollision : Line, IHeurtable
{
	public IHeurtableContainer owner;

	public virtual object getowner()
	{
		return owner;
	}
}
