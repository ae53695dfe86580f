using System;
using Array = UnityScript.Lang.Array;

// The engine's helpers on arrays and display objects.
public class Utils
{
	/// <summary>
	/// Cycles each item once through shift and push, so order is kept and every match is dropped.
	/// It compares by reference, so a boxed number never matches.
	/// </summary>
	public static void RemoveFromArray(Array array, object item)
	{
		int n = array.length;
		for (int i = 0; i < n; i++) {
			object o = array.shift();
			if (o != item) array.push(o);
		}
	}

	public static void ClearArray(Array array)
	{
		while (array.length > 0) array.pop();
	}

	/// <summary>
	/// Compares by reference, as RemoveFromArray does.
	/// </summary>
	public static bool IsInArray(Array array, object item)
	{
		for (int i = 0; i < array.length; i++) {
			if (array[i] == item) return true;
		}
		return false;
	}

	/// <summary>
	/// The modulo keeps the index below length if random gives exactly 1. An empty array throws on
	/// the division by zero.
	/// </summary>
	public static object PickRandomIn(Array array)
	{
		return array[(int)Math.floor(Math.random() * array.length) % array.length];
	}

	// Where d's origin is in the level (the space of px/py): its point in the layer's container, the camera's offset taken back out.
	public static void FindPointOptimized(Point outPoint, Game context, LevelLayer layer, DisplayObject d)
	{
		DisplayObject stop = layer.GetContainer();
		float px = 0;
		float py = 0;
		// Each step maps the point from o's space into its parent's, rotating with y down. The
		// container's own transform is never applied. If d is not under the container, the walk
		// runs up to the root. Example: d at (10, 0) inside a parent at (5, 0) with scaleX 2 gives
		// (25, 0).
		for (DisplayObject o = d; o != null && o != stop; o = o.parent) {
			Transform2D t = o.transform;
			float cos = EquationVecto.MyCos(t.rotation);
			float sin = EquationVecto.MySin(t.rotation);
			float nx = t.x + t.scaleX * cos * px - t.scaleY * sin * py;
			py = t.y + t.scaleX * sin * px + t.scaleY * cos * py;
			px = nx;
		}
		outPoint.x = px - context.camera.GetOffsetX(layer);
		outPoint.y = py - context.camera.GetOffsetY(layer);
	}

	public static void LazyRemoveFromParent(DisplayObject d)
	{
		if (d.parent != null) d.parent.removeChild(d);
	}

	// Flash's ColorTransform: colour = colour * multiplier + offset (0-255), as a tint of the vertex colour.
	public static void SetColor(DisplayObject d, float redOffset, float greenOffset, float blueOffset, float alphaOffset, float redMultiplier, float greenMultiplier, float blueMultiplier, float alphaMultiplier)
	{
		ColorTransform c = d.transform.colorTransform;
		// The tint's strength is how far the average multiplier falls below 1. Multipliers of 0.5
		// give a 0.5, and a red offset of 64 then gives r = 64/255/0.5, about 0.5. Multipliers of
		// 1 or more turn the tint off.
		c.a = 1 - (redMultiplier + greenMultiplier + blueMultiplier) / 3;
		c.r = c.a > 0 ? Math.min(1, redOffset / 255 / c.a) : 0;
		c.g = c.a > 0 ? Math.min(1, greenOffset / 255 / c.a) : 0;
		c.b = c.a > 0 ? Math.min(1, blueOffset / 255 / c.a) : 0;
		c.alpha = Math.min(1, alphaMultiplier + alphaOffset / 255);
	}

	public static void SetColor(DisplayObject d)
	{
		// The neutral transform: no tint and full alpha.
		SetColor(d, 0, 0, 0, 0, 1, 1, 1, 1);
	}
}
