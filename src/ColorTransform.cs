using System;
using UnityEngine;

// A display object's colour: a tint (r, g, b) of weight a, an alpha multiplier,
// and concatColor, the vertex colour that multiplies it with its parents'.
[Serializable]
public class ColorTransform
{
	public float r;
	public float g;
	public float b;
	public float a;
	public float alpha = 1;
	public Color concatColor = Color.white;

	public virtual void Concat(ColorTransform parent)
	{
		Color p = parent.concatColor;
		// Each channel blends white toward the tint by a, then multiplies the parent's: a 0.5 with
		// r 0 gives half the parent's red.
		concatColor = new Color((1 - a + a * r) * p.r, (1 - a + a * g) * p.g, (1 - a + a * b) * p.b, alpha * p.a);
	}

	/// <summary>
	/// concatColor is not copied, so Concat must run again after this.
	/// </summary>
	public virtual void CopyFrom(ColorTransform other)
	{
		r = other.r;
		g = other.g;
		b = other.b;
		a = other.a;
		alpha = other.alpha;
	}
}
