/*
 * Static float wrappers over System.Math; random returns a value in [0, 1).
 */
using System;

// Flash's Math, with its lower-case names.
public class Math
{
	public const double PI = System.Math.PI;

	[NonSerialized]
	private static Random _random = new Random();

	public static float random()
	{
		return (float)_random.NextDouble();
	}

	public static float min(float a, float b)
	{
		return System.Math.Min(a, b);
	}

	public static float max(float a, float b)
	{
		return System.Math.Max(a, b);
	}

	public static float floor(float a)
	{
		return (float)System.Math.Floor(a);
	}

	public static float ceil(float a)
	{
		return (float)System.Math.Ceiling(a);
	}
}
