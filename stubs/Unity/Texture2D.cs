// Stand-in for UnityEngine.Texture2D: a blank texture of a size, whose pixels can be set.
namespace UnityEngine {
	public class Texture2D : Texture {
		private readonly Color[] _pixels;
		public int width;
		public int height;

		public Texture2D(int width, int height) {
			this.width = width;
			this.height = height;
			_pixels = new Color[width * height];
		}

		public void SetPixel(int x, int y, Color color) {
			_pixels[y * width + x] = color;
		}

		public void Apply() {
		}
	}
}
