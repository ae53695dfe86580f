/*
 * Ints for KeyManager.IsKeyDown; HOME (36) maps to Unity's Home key.
 */
using System;

// Flash's key codes.
public class Keyboard
{
	public const int BACKSPACE = 8;
	public const int ENTER = 13;
	public const int SPACE = 32;
	public const int HOME = 36;
}
