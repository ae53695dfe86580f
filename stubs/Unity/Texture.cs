// Stand-in for UnityEngine.Texture: the base of textures.
namespace UnityEngine {
	public class Texture : Object {
	}
}
