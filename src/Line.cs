/*
 * A segment from (x1, y1) to (x2, y2) whose length stays cached until ReInit recomputes it.
 */
using System;

[Serializable]
public class Line : FactoryObject
{
	public float x1;
	public float y1;
	public float x2;
	public float y2;
	public float length;

	public virtual void ReInit()
	{
		length = (float)System.Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
	}

	public virtual Point GetCenterPoint()
	{
		Point p = new Point();
		p.x = (x1 + x2) / 2;
		p.y = (y1 + y2) / 2;
		return p;
	}

	// Whether the circle meets this segment.
	public virtual bool Touches(Circle c)
	{
		float dx = x2 - x1;
		float dy = y2 - y1;
		float d2 = dx * dx + dy * dy;
		// t is where the circle's centre projects onto the segment, clamped to 0..1. For
		// (0,0)-(10,0) and a circle at (15,3) with radius 6, t clamps from 1.5 to 1 and 25 + 9 =
		// 34 <= 36, so the circle touches.
		float t = d2 == 0 ? 0 : Math.max(0, Math.min(1, ((c.x - x1) * dx + (c.y - y1) * dy) / d2));
		float ex = x1 + t * dx - c.x;
		float ey = y1 + t * dy - c.y;
		return ex * ex + ey * ey <= c.rayon * c.rayon;
	}
}
