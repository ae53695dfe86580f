// Stand-in for UnityEngine.QualitySettings: the display settings the game sets.
namespace UnityEngine {
	public static class QualitySettings {
		public static int vSyncCount = 1;
	}
}
