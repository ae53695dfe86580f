using System;
using Array = UnityScript.Lang.Array;

// Flash's parseFloat, isNaN and String.split.
public class FlashUtils
{
	public static float myParseFloat(string s)
	{
		throw new NotImplementedException();
	}

	public static bool myIsNan(float value)
	{
		return float.IsNaN(value);
	}

	public static Array mySplit(string s, string separator)
	{
		return s.Split(new string[] { separator }, StringSplitOptions.None);
	}
}
