// Stand-in for UnityEngine.GUIText: a text drawn over the screen, with its material.
namespace UnityEngine {
	public class GUIText : Behaviour {
		public Material material = new Material();
	}
}
