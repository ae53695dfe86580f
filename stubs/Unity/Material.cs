// Stand-in for UnityEngine.Material: a texture and a colour to draw with.
namespace UnityEngine {
	public class Material : Object {
		public Texture mainTexture;
		public Color color = Color.white;
	}
}
