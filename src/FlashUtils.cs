using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Array = UnityScript.Lang.Array;

// Flash's parseFloat, isNaN and String.split.
public class FlashUtils
{
	/// <summary>
	/// A sign, digits with an optional point, and an optional exponent: "12.5abc" gives 12.5, ".5"
	/// gives 0.5, "abc" gives NaN.
	/// </summary>
	[NonSerialized]
	private static Regex _number = new Regex(@"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");

	// Like Flash: reads the number at the start of the string (after spaces), NaN when there is none.
	public static float myParseFloat(string s)
	{
		if (s == null) return float.NaN;
		Match m = _number.Match(s.TrimStart());
		// The invariant culture makes the point the decimal mark whatever the system's locale.
		return m.Success ? float.Parse(m.Value, CultureInfo.InvariantCulture) : float.NaN;
	}

	public static bool myIsNan(float value)
	{
		return float.IsNaN(value);
	}

	public static Array mySplit(string s, string separator)
	{
		// Empty parts are kept: "a,,b" split on "," gives three parts.
		return s.Split(new string[] { separator }, StringSplitOptions.None);
	}
}
