// Stand-in for the game's Unity scenes and prefabs: what each scene and each prefab that Resources.Load asks for holds, built in code.
using UnityEngine;

namespace Player {
	public static class Scenes {
		public static bool Build(int index) {
			switch (index) {
				case 0:
					new GameObject("Initializer").AddComponent(typeof(Initializer));
					return true;
				case 1:
					Preloader p = (Preloader)new GameObject("Preloader").AddComponent(typeof(Preloader));
					p.slider = GuiTexture(p.gameObject, 300, 8);
					p.sliderBack = GuiTexture(p.gameObject, 300, 8);
					p.front = GuiTexture(p.gameObject, 512, 256);
					p.prctTxt = (SpriteText)new GameObject("prctTxt").AddComponent(typeof(SpriteText));
					p.camToDestroy = new Camera[] { (Camera)new GameObject("PreloaderCamera").AddComponent(typeof(Camera)) };
					Camera game = (Camera)new GameObject("GameCamera").AddComponent(typeof(Camera));
					game.gameObject.active = false;
					p.camToActivate = new Camera[] { game };
					return true;
				default:
					return false;
			}
		}

		// The preloader's pictures are parts of its GameObject, gone with it.
		private static GUITexture GuiTexture(GameObject go, float width, float height) {
			GUITexture t = (GUITexture)go.AddComponent(typeof(GUITexture));
			t.pixelInset = new Rect { width = width, height = height };
			return t;
		}

		// The assets that Resources.Load asks for by name: prefabs, blank textures and clips.
		public static Object Asset(string path) {
			string name = path.Substring(path.IndexOf('/') + 1);
			if (path == "FlashManager") {
				PrefabManager m = (PrefabManager)new GameObject(path).AddComponent(typeof(PrefabManager));
				m.metaFlasToLoad = new string[] { "DM_AllVisual_part1", "DM_Interfaces", "DM_Interfaces_part2", "DM_Levels", "DM_Levels_2" };
				m.litePackedSprite = Sprite("LitePackedSprite", typeof(LitePackedSprite));
				PlayerHost.MakePrefab(m.litePackedSprite);
				return m.gameObject;
			}
			if (path.StartsWith("FlashPrefabs/") || path == "Manual_sprite") return Sprite(name, typeof(PackedSprite));
			if (path.StartsWith("TextPrefab_")) return Sprite(name, typeof(SpriteText));
			if (path.StartsWith("Png/") || path.StartsWith("PngHD/")) return new Texture2D(1, 1) { name = name };
			if (path.StartsWith("Sfx/")) return new AudioClip { name = name };
			if (path == "DGPlugin") return new GameObject(path).AddComponent(typeof(DGPlugin)).gameObject;
			if (path == "realads" || path == "housead2" || path == "shop") {
				// The ads service, the house ad (blank) and the sale shop, which keeps the cash for its page.
				GameObject ads = new GameObject(path);
				PlayerHost.MakePrefab(ads);
				if (path == "realads") ads.AddComponent(typeof(RealAds));
				if (path == "shop") ads.AddComponent(typeof(showmoney));
				return ads;
			}
			return null;
		}

		// A GameObject drawn with a material and a mesh, and the given sprite component.
		private static GameObject Sprite(string name, System.Type sprite) {
			GameObject go = new GameObject(name);
			((MeshFilter)go.AddComponent(typeof(MeshFilter))).sharedMesh = new Mesh { vertices = new Vector3[4] };
			((Renderer)go.AddComponent(typeof(Renderer))).sharedMaterial = new Material();
			go.AddComponent(sprite);
			return go;
		}

		// Starts a run of the game as Unity does: everything cleared, then scene 0.
		public static void Start() {
			PlayerHost.Reset();
			PlayerHost.sceneBuilder = Build;
			Resources.assetBuilder = Asset;
			Build(0);
		}
	}
}
