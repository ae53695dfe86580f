using System;

// Trigonometry helpers on angles in degrees.
public class EquationVecto
{
	public static float MyCos(float angle)
	{
		// The angle is turned into radians first, so MyCos(180) is -1.
		return (float)System.Math.Cos(angle * System.Math.PI / 180);
	}

	public static float MySin(float angle)
	{
		return (float)System.Math.Sin(angle * System.Math.PI / 180);
	}

	// The angle, in degrees, of the vector from (x2, y2) to (x1, y1).
	public static float GetRotation(float x1, float x2, float y1, float y2)
	{
		return (float)(System.Math.Atan2(y1 - y2, x1 - x2) * 180 / System.Math.PI);
	}
}
