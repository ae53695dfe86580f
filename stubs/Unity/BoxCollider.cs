// Stand-in for UnityEngine.BoxCollider: a box that the mouse can hit, by its centre and size.
using System.Globalization;

namespace UnityEngine {
	public class BoxCollider : Component {
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);

		// The player's dump lists each button: its object's name and the box's centre on screen.
		internal override string Describe() {
			Vector3 p = PlayerHost.OnScreen(new Vector3(transform.position.x + center.x, transform.position.y + center.y, 0));
			return string.Format(CultureInfo.InvariantCulture, "Button {0} at ({1:F1}, {2:F1})", gameObject.name, p.x, p.y);
		}
	}
}
