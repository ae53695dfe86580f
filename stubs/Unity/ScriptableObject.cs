// Stand-in for UnityEngine.ScriptableObject: a data object that is not part of a GameObject.
namespace UnityEngine {
	public class ScriptableObject : Object {
	}
}
