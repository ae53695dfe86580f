// Stand-in for UnityEngine.AudioClip: a sound asset.
namespace UnityEngine {
	public class AudioClip : Object {
	}
}
