using System;
using UnityEngine;

// A display object's 2D matrix, and the matrix concatenated with its parents'.
[Serializable]
public class Transform2D
{
	public Matrix4x4 _matrix = Matrix4x4.identity;
	public bool _isDirty;
	public Matrix4x4 concatenedMatrix = Matrix4x4.identity;
	public bool mustUpdateConcatened = true;
	public float concatenedRot;
	public float rotation;
	public float x;
	public float y;
	public float scaleX = 1;
	public float scaleY = 1;
	public ColorTransform colorTransform = new ColorTransform();

	/// <summary>
	/// The length of the first column is the x scale with rotation taken out: scaleX 2 at any angle
	/// gives 2. A flip's sign is lost.
	/// </summary>
	public virtual float scaleXFromMatrix
	{
		get { return (float)System.Math.Sqrt(concatenedMatrix.m00 * concatenedMatrix.m00 + concatenedMatrix.m10 * concatenedMatrix.m10); }
	}

	public virtual float scaleYFromMatrix
	{
		get { return (float)System.Math.Sqrt(concatenedMatrix.m01 * concatenedMatrix.m01 + concatenedMatrix.m11 * concatenedMatrix.m11); }
	}

	// Flash's y goes down, Unity's up: the matrix maps a Flash point to Unity space.
	public virtual void CalcMatrix()
	{
		float cos = EquationVecto.MyCos(rotation);
		float sin = EquationVecto.MySin(rotation);
		_matrix = Matrix4x4.identity;
		_matrix.m00 = scaleX * cos;
		_matrix.m01 = scaleY * sin;
		_matrix.m10 = -scaleX * sin;
		_matrix.m11 = scaleY * cos;
		_matrix.m03 = x;
		_matrix.m13 = -y;
		_isDirty = false;
	}

	/// <summary>
	/// Marks both matrices stale; CalcMatrix clears only _isDirty.
	/// </summary>
	public virtual void Invalidate()
	{
		_isDirty = true;
		mustUpdateConcatened = true;
	}
}
