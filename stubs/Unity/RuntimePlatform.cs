// Stand-in for UnityEngine.RuntimePlatform: the platforms the game asks about.
namespace UnityEngine {
	public enum RuntimePlatform {
		OSXEditor,
		WindowsEditor,
		IPhonePlayer,
		Android
	}
}
