// Stand-in for UnityEngine.GUITexture: a flat texture drawn over the screen, with its colour and inset.
namespace UnityEngine {
	public class GUITexture : Behaviour {
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;
		public Texture2D texture;

		internal override string Describe() {
			return enabled ? "GUITexture " + gameObject.name + " color " + color + " inset " + pixelInset : null;
		}
	}
}
