using System;

// Trigonometry helpers on angles in degrees.
public class EquationVecto
{
	public static float MyCos(float angle)
	{
		throw new NotImplementedException();
	}

	public static float MySin(float angle)
	{
		throw new NotImplementedException();
	}

	public static float GetRotation(float x1, float x2, float y1, float y2)
	{
		throw new NotImplementedException();
	}
}
