/*
 * An axis-aligned box from its corner x, y, with right and bottom adding width and height.
 */
using System;

// Flash's geom Rectangle.
[Serializable]
public class Rectangle
{
	public float x;
	public float y;
	public float width;
	public float height;

	public virtual float left
	{
		get { return x; }
	}

	public virtual float right
	{
		get { return x + width; }
	}

	public virtual float top
	{
		get { return y; }
	}

	public virtual float bottom
	{
		get { return y + height; }
	}
}
