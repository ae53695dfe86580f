// Stand-in for UnityEngine.Coroutine: a running coroutine, stepped by the player each frame.
using System.Collections;

namespace UnityEngine {
	public sealed class Coroutine {
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal object waitingFor;
		internal bool done;
	}
}
