// Stand-in for UnityEngine.AudioSource: the component that plays an AudioClip; playing prints "Sound play <clip name>".
namespace UnityEngine {
	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool loop;
		private bool _playing;
		private float _startTime;

		// A clip played once ends after its length.
		public bool isPlaying {
			get { return _playing && clip != null && (loop || Time.time - _startTime < clip.length); }
		}

		public void Play() {
			_playing = true;
			_startTime = Time.time;
			Debug.Log("Sound play " + (clip == null ? "" : clip.name));
		}

		public void Stop() {
			_playing = false;
		}
	}
}
