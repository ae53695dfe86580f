// Stand-in for UnityEngine.PlayerPrefs: saved settings, kept in PlayerPrefs.txt beside the program so they survive a restart.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public static class PlayerPrefs {
		private static Dictionary<string, string> _values;

		private static string FilePath {
			get { return Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt"); }
		}

		private static Dictionary<string, string> Values {
			get {
				if (_values == null) {
					_values = new Dictionary<string, string>();
					if (File.Exists(FilePath)) {
						foreach (string line in File.ReadAllLines(FilePath)) {
							int tab = line.IndexOf('\t');
							if (tab > 0) _values[line.Substring(0, tab)] = line.Substring(tab + 1);
						}
					}
				}
				return _values;
			}
		}

		public static int GetInt(string key) {
			int value;
			return int.TryParse(GetString(key), out value) ? value : 0;
		}

		public static void SetInt(string key, int value) {
			SetString(key, value.ToString());
		}

		public static string GetString(string key) {
			string value;
			return Values.TryGetValue(key, out value) ? value : "";
		}

		public static void SetString(string key, string value) {
			Values[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> pair in Values) lines.Add(pair.Key + "\t" + pair.Value);
			// The whole file is rewritten on every SetString or SetInt call, unlike Unity, which
			// writes saved settings on Save or when the application quits.
			File.WriteAllLines(FilePath, lines);
		}
	}
}
