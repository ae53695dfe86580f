using System;
using UnityEngine;

// The matrix and colour of a display object in a Flash library symbol's frame.
[Serializable]
public class Meta2DTransform
{
	public ColorTransform colorTransform = new ColorTransform();

	public virtual void LoadFromFromRows(Vector4 row0, Vector4 row1)
	{
		throw new NotImplementedException();
	}
}
