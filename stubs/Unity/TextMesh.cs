// Stand-in for UnityEngine.TextMesh: a text drawn in 3D (the game only looks it up).
namespace UnityEngine {
	public class TextMesh : Component {
	}
}
