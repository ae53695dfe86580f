using System;
using UnityEngine;

// The state of the keys and the mouse.
public class KeyManager
{
	// key: a Flash key code (Keyboard); letters are upper-case codes in Flash, lower-case in Unity.
	public static bool IsKeyDown(int key)
	{
		if (key == Keyboard.HOME) return Input.GetKey(KeyCode.Home);
		if (key >= 'A' && key <= 'Z') key += 'a' - 'A';
		return Input.GetKey((KeyCode)key);
	}

	// A press that began on a button (ColliderListener) is the button's, not the game's, until the mouse is released.
	public static bool pressOnButton;

	public static bool IsMouseDown()
	{
		if (!Input.GetMouseButton(0)) pressOnButton = false;
		return Input.GetMouseButton(0) && !pressOnButton;
	}

	// In Flash's stage way: y down from the top of the screen.
	public static Vector3 GetMousePos()
	{
		return new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, Input.mousePosition.z);
	}
}
