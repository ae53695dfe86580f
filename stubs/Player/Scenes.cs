// Stand-in for the game's Unity scenes: what each scene holds, built in code.
using UnityEngine;

namespace Player {
	public static class Scenes {
		public static bool Build(int index) {
			switch (index) {
				case 0:
					new GameObject("Initializer").AddComponent(typeof(Initializer));
					return true;
				default:
					return false;
			}
		}

		// Starts a run of the game as Unity does: everything cleared, then scene 0.
		public static void Start() {
			PlayerHost.Reset();
			PlayerHost.sceneBuilder = Build;
			Build(0);
		}
	}
}
