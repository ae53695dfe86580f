/*
 * When the array is full, push grows it to twice the count plus four, so capacity goes 0, 4, 12,
 * 28.
 */
using System;

// A typed list of ShapeObject.
[Serializable]
public class ShapeObjectArray
{
	public ShapeObject[] vectorArray = new ShapeObject[0];
	public int length;

	public virtual void push(ShapeObject value)
	{
		if (length == vectorArray.Length) System.Array.Resize(ref vectorArray, length * 2 + 4);
		vectorArray[length] = value;
		length++;
	}
}
