using System;
using UnityEngine;

// A display object's colour: its own multipliers and the colour concatenated with its parents'.
[Serializable]
public class ColorTransform
{
	public float r;
	public float g;
	public float b;
	public float a;
	public float alpha;
	public Color concatColor;

	public virtual void Concat(ColorTransform parent)
	{
		throw new NotImplementedException();
	}
}
