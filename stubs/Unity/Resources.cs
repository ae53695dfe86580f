// Stand-in for UnityEngine.Resources: a name with a file Resources/<name>.xml or .txt beside the program loads as a TextAsset; other assets are not here yet (null).
using System;
using System.IO;

namespace UnityEngine {
	public static class Resources {
		public static Object Load(string path) {
			foreach (string extension in new[] { ".xml", ".txt" }) {
				string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + extension);
				if (File.Exists(file)) return new TextAsset { name = Path.GetFileName(path), text = File.ReadAllText(file) };
			}
			return null;
		}

		// Nothing to free here: the garbage collector frees an unused asset.
		public static void UnloadAsset(Object assetToUnload) {
		}
	}
}
