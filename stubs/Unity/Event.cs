// Stand-in for UnityEngine.Event: a GUI event (the game only names the type).
namespace UnityEngine {
	public class Event {
	}
}
