// Stand-in for UnityEngine.Input: answers from the mouse and keys the player's commands set.
using System.Collections.Generic;

namespace UnityEngine {
	public static class Input {
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		internal static bool mouseDown;
		public static Vector3 mousePosition;

		/// <summary>
		/// Other buttons are never down here, unlike Unity.
		/// </summary>
		public static bool GetMouseButton(int button) {
			return button == 0 && mouseDown;
		}

		public static bool GetKey(KeyCode key) {
			return keys.Contains(key);
		}

		// Pressed since the frame before.
		public static bool GetKeyDown(KeyCode key) {
			return keysDown.Contains(key);
		}
	}
}
