/*
 * A 2D vector whose normalize scales it to a given length and leaves a zero vector unchanged.
 */
using System;

// Flash's geom Point.
[Serializable]
public class Point
{
	public float x;
	public float y;

	public virtual float length
	{
		get { return (float)System.Math.Sqrt(x * x + y * y); }
	}

	public virtual void normalize(float thickness)
	{
		float l = length;
		if (l == 0) return;
		x = x * thickness / l;
		y = y * thickness / l;
	}
}
