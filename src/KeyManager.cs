using System;
using UnityEngine;

// The state of the keys and the mouse.
public class KeyManager
{
	// Flash's page up, page down, end, home and arrows (33 to 40) and shift, control, alt (16 to 18), which Unity numbers otherwise.
	private static KeyCode[] NAVIGATION = { KeyCode.PageUp, KeyCode.PageDown, KeyCode.End, KeyCode.Home, KeyCode.LeftArrow, KeyCode.UpArrow, KeyCode.RightArrow, KeyCode.DownArrow };
	private static KeyCode[] MODIFIERS = { KeyCode.LeftShift, KeyCode.RightShift, KeyCode.LeftControl, KeyCode.RightControl, KeyCode.LeftAlt, KeyCode.RightAlt };

	// key: a Flash key code (Keyboard); letters are upper-case codes in Flash, lower-case in Unity.
	public static bool IsKeyDown(int key)
	{
		if (key >= 33 && key <= 40) return Input.GetKey(NAVIGATION[key - 33]);
		// Each modifier has a left and a right key, and either one counts. For example, 17 checks
		// LeftControl and RightControl.
		if (key >= 16 && key <= 18) return Input.GetKey(MODIFIERS[(key - 16) * 2]) || Input.GetKey(MODIFIERS[(key - 16) * 2 + 1]);
		// For example, 'A' (65) becomes 97, Unity's KeyCode.A. Other codes are used as Unity codes
		// unchanged.
		if (key >= 'A' && key <= 'Z') key += 'a' - 'A';
		return Input.GetKey((KeyCode)key);
	}

	// A press that began on a button (ColliderListener) is the button's, not the game's, until the mouse is released.
	public static bool pressOnButton;

	public static bool IsMouseDown()
	{
		// Releasing the mouse ends a button's hold on the press.
		if (!Input.GetMouseButton(0)) pressOnButton = false;
		return Input.GetMouseButton(0) && !pressOnButton;
	}

	// In Flash's stage way: y down from the top of the screen.
	public static Vector3 GetMousePos()
	{
		return new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, Input.mousePosition.z);
	}
}
