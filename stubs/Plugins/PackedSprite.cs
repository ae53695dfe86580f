// Stand-in for PackedSprite (the sprite component of the sprite plug-in): a sprite from a packed texture, tinted by a colour.
using System.Globalization;
using UnityEngine;

public class PackedSprite : MonoBehaviour {
	private Color _color = Color.white;

	public Color color {
		get { return _color; }
	}

	public void SetColor(Color c) {
		_color = c;
	}

	internal override string Describe() {
		Renderer r = gameObject.renderer;
		if (r != null && !r.enabled) return null;
		Vector3 p = PlayerHost.OnScreen(DrawnAt());
		return string.Format(CultureInfo.InvariantCulture, "PackedSprite {0} at ({1:F1}, {2:F1}) color {3}", gameObject.name, p.x, p.y, _color);
	}
}
