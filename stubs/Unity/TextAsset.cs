// Stand-in for UnityEngine.TextAsset: the text of a file in Resources.
namespace UnityEngine {
	public class TextAsset : Object {
		public string text { get; internal set; }
	}
}
