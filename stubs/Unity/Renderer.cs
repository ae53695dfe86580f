// Stand-in for UnityEngine.Renderer: what makes a GameObject visible, with its material.
namespace UnityEngine {
	public class Renderer : Component {
		public bool enabled = true;
		public Material sharedMaterial;
	}
}
