using System;

// Flash's Vector.<int>: a growable array of int.
[Serializable]
public class intArray
{
	public int[] vectorArray = new int[0];
	public int length;

	public virtual void push(int value)
	{
		// Capacity grows to length * 2 + 4: 0, then 4, 12, 28.
		if (length == vectorArray.Length) System.Array.Resize(ref vectorArray, length * 2 + 4);
		vectorArray[length] = value;
		length++;
	}
}
