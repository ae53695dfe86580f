/*
 * Holds three public float coordinates, which its only constructor sets together.
 */
using System;

// Flash's geom Vector3D.
[Serializable]
public class Vector3D
{
	public float x;
	public float y;
	public float z;

	public Vector3D(float x, float y, float z)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}
}
