// Stand-in for UnityEngine.AudioClip: a sound asset (blank here: only its name and length).
namespace UnityEngine {
	public class AudioClip : Object {
		public float length;
	}
}
