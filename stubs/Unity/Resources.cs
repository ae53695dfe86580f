// Stand-in for UnityEngine.Resources: a name with a file Resources/<name>.xml or .txt beside the program loads as a TextAsset; a name under Sfx/ is a blank AudioClip of one second; other names (prefabs, textures) come from the player's assetBuilder. A loaded asset is kept, as Unity keeps it.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public static class Resources {
		private static readonly Dictionary<string, Object> _loaded = new Dictionary<string, Object>();
		// Builds the asset of a name, or null; a GameObject it builds is a prefab, out of the scene.
		public static Func<string, Object> assetBuilder;

		public static Object Load(string path) {
			Object asset;
			if (_loaded.TryGetValue(path, out asset)) return asset;
			foreach (string extension in new[] { ".xml", ".txt" }) {
				string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + extension);
				if (File.Exists(file) && asset == null) asset = new TextAsset { name = Path.GetFileName(path), text = File.ReadAllText(file) };
			}
			if (asset == null && path.StartsWith("Sfx/")) asset = new AudioClip { name = Path.GetFileName(path), length = 1f };
			if (asset == null && assetBuilder != null) asset = assetBuilder(path);
			if (asset is GameObject) PlayerHost.MakePrefab((GameObject)asset);
			if (asset != null) _loaded[path] = asset;
			return asset;
		}

		internal static void Clear() {
			_loaded.Clear();
		}

		// Nothing to free here: the garbage collector frees an unused asset.
		public static void UnloadAsset(Object assetToUnload) {
		}
	}
}
