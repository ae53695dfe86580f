/*
 * A circle with a centre and radius; Touches compares the squared distance with the squared sum of
 * radii, so edges meeting count.
 */
using System;

[Serializable]
public class Circle : FactoryObject
{
	public float x;
	public float y;
	public float rayon;

	public virtual bool Touches(float cx, float cy, float r)
	{
		float dx = cx - x;
		float dy = cy - y;
		// For example, (0,0) with radius 5 against (6,8) with radius 5 gives 100 ≤ 100, so true.
		return dx * dx + dy * dy <= (r + rayon) * (r + rayon);
	}
}
