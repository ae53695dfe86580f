// Stand-in for UnityEngine.Rect: a rectangle on screen.
using System.Globalization;

namespace UnityEngine {
	public struct Rect {
		public float x, y, width, height;

		public override string ToString() {
			return string.Format(CultureInfo.InvariantCulture, "(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", x, y, width, height);
		}
	}
}
