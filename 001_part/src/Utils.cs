using System;
using Array = UnityScript.Lang.Array;

// The engine's helpers on arrays and display objects.
public class Utils
{
	public static void RemoveFromArray(Array array, object item)
	{
		throw new NotImplementedException();
	}

	public static void ClearArray(Array array)
	{
		throw new NotImplementedException();
	}

	public static bool IsInArray(Array array, object item)
	{
		throw new NotImplementedException();
	}

	public static object PickRandomIn(Array array)
	{
		throw new NotImplementedException();
	}

	public static void FindPointOptimized(Point outPoint, Game context, LevelLayer layer, DisplayObject d)
	{
		throw new NotImplementedException();
	}

	public static void LazyRemoveFromParent(DisplayObject d)
	{
		throw new NotImplementedException();
	}

	public static void SetColor(DisplayObject d, float redOffset, float greenOffset, float blueOffset, float alphaOffset, float redMultiplier, float greenMultiplier, float blueMultiplier, float alphaMultiplier)
	{
		throw new NotImplementedException();
	}

	public static void SetColor(DisplayObject d)
	{
		throw new NotImplementedException();
	}
}
