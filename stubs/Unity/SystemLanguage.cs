// Stand-in for UnityEngine.SystemLanguage: the languages the game tells apart.
namespace UnityEngine {
	public enum SystemLanguage {
		English,
		French
	}
}
