using System;
using UnityEngine;

// The state of the keys and the mouse.
public class KeyManager
{
	public static bool IsKeyDown(int key)
	{
		throw new NotImplementedException();
	}

	public static bool IsMouseDown()
	{
		throw new NotImplementedException();
	}

	public static Vector3 GetMousePos()
	{
		throw new NotImplementedException();
	}
}
