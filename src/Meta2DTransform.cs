using System;
using UnityEngine;

// The matrix and colour of a display object in a Flash library symbol's frame.
[Serializable]
public class Meta2DTransform
{
	public ColorTransform colorTransform = new ColorTransform();
	public float x;
	public float y;
	public float scaleX = 1;
	public float scaleY = 1;
	public float rotation;

	// The first two rows of the matrix in Unity space (see Transform2D.CalcMatrix).
	public virtual void LoadFromFromRows(Vector4 row0, Vector4 row1)
	{
		x = row0.w;
		y = -row1.w;
		// Scale is the length of each column: row0.x 0 and row1.x 2 give scaleX 2. A mirrored axis
		// still comes out positive.
		scaleX = (float)System.Math.Sqrt(row0.x * row0.x + row1.x * row1.x);
		scaleY = (float)System.Math.Sqrt(row0.y * row0.y + row1.y * row1.y);
		// Rotation is read from the first column only.
		rotation = EquationVecto.GetRotation(row0.x, 0, -row1.x, 0);
	}

	public virtual void ApplyTo(Transform2D t)
	{
		t.x = x;
		t.y = y;
		t.scaleX = scaleX;
		t.scaleY = scaleY;
		t.rotation = rotation;
		t.colorTransform.CopyFrom(colorTransform);
		// Called after every field is copied, so the matrix is rebuilt from the full set.
		t.Invalidate();
	}
}
