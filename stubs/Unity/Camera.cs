// Stand-in for UnityEngine.Camera: an orthographic camera of the scene.
namespace UnityEngine {
	public class Camera : Behaviour {
		public static Camera current { get; private set; }
		public float orthographicSize = 5;

		public static void SetupCurrent(Camera cam) {
			current = cam;
		}
	}
}
