// Stand-in for UnityEngine.PlayerPrefs: saved settings, kept in PlayerPrefs.txt beside the program so they survive a restart.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public static class PlayerPrefs {
		private static Dictionary<string, int> _ints;

		private static string FilePath {
			get { return Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt"); }
		}

		private static Dictionary<string, int> Ints {
			get {
				if (_ints == null) {
					_ints = new Dictionary<string, int>();
					if (File.Exists(FilePath)) {
						foreach (string line in File.ReadAllLines(FilePath)) {
							int tab = line.LastIndexOf('\t');
							if (tab > 0) _ints[line.Substring(0, tab)] = int.Parse(line.Substring(tab + 1));
						}
					}
				}
				return _ints;
			}
		}

		public static int GetInt(string key) {
			int value;
			return Ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value) {
			Ints[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in Ints) lines.Add(pair.Key + "\t" + pair.Value);
			File.WriteAllLines(FilePath, lines);
		}
	}
}
