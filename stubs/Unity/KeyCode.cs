// Stand-in for UnityEngine.KeyCode: the keys the game reads, with Unity's values.
namespace UnityEngine {
	public enum KeyCode {
		Escape = 27,
		Home = 278
	}
}
