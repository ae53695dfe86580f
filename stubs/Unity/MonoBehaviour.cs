// Stand-in for UnityEngine.MonoBehaviour: a script whose messages and coroutines the player runs.
using System.Collections;

namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine) {
			return PlayerHost.StartCoroutine(this, routine);
		}
	}
}
