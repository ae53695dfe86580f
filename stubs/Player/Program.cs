// Stand-in for the Unity player: runs the game's scenes here and takes its commands from standard input.
using System;
using System.Globalization;
using UnityEngine;

namespace Player {
	public static class Program {
		/// <summary>
		/// Unlike the Unity player, which reads a real mouse and keyboard, input here comes from
		/// lines of standard input, and the run stops when they end.
		/// </summary>
		public static void Main() {
			Scenes.Start();
			string line;
			while ((line = Console.ReadLine()) != null) {
				Console.WriteLine("> " + line);
				if (!Run(line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries))) break;
			}
			PlayerHost.Quit();
		}

		// Runs one command; false on quit or once the game has quit.
		public static bool Run(string[] words) {
			if (words.Length == 0) return true;
			switch (words[0]) {
				case "frames": PlayerHost.Frames(int.Parse(words[1])); break;
				case "mouse": PlayerHost.MoveMouse(Number(words[1]), Number(words[2])); break;
				case "press": PlayerHost.SetMouseButton(true); break;
				case "release": PlayerHost.SetMouseButton(false); break;
				case "click":
					PlayerHost.MoveMouse(Number(words[1]), Number(words[2]));
					PlayerHost.SetMouseButton(true);
					PlayerHost.Frame();
					PlayerHost.SetMouseButton(false);
					PlayerHost.Frame();
					break;
				case "key": PlayerHost.SetKey(Key(words[1]), true); break;
				case "keyup": PlayerHost.SetKey(Key(words[1]), false); break;
				case "dump": Console.Write(PlayerHost.Dump()); break;
				case "quit": return false;
				default: Console.WriteLine("Unknown command: " + words[0]); break;
			}
			return !PlayerHost.quitted;
		}

		private static float Number(string word) {
			return float.Parse(word, CultureInfo.InvariantCulture);
		}

		private static KeyCode Key(string word) {
			return (KeyCode)Enum.Parse(typeof(KeyCode), word, true);
		}
	}
}
