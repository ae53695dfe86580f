// Stand-in for UnityEngine.AudioSource: the component that plays an AudioClip.
namespace UnityEngine {
	public class AudioSource : Behaviour {
	}
}
