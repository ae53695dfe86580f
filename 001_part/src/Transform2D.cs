using System;
using UnityEngine;

// A display object's 2D matrix, and the matrix concatenated with its parents'.
[Serializable]
public class Transform2D
{
	public Matrix4x4 _matrix;
	public bool _isDirty;
	public Matrix4x4 concatenedMatrix;
	public bool mustUpdateConcatened;
	public float concatenedRot;
	public float rotation;
	public ColorTransform colorTransform = new ColorTransform();

	public virtual float scaleXFromMatrix
	{
		get { throw new NotImplementedException(); }
	}

	public virtual void CalcMatrix()
	{
		throw new NotImplementedException();
	}
}
