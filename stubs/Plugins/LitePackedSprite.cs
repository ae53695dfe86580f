// Stand-in for LitePackedSprite (a light sprite that shows one frame of a PackedSprite's texture), tinted by a colour.
using System.Globalization;
using UnityEngine;

public class LitePackedSprite : MonoBehaviour {
	private Color _color = Color.white;
	private int _frame;
	public PackedSprite packedSprite;
	public int packedSpriteIndex;

	public Color color {
		get { return _color; }
	}

	public void SetColor(Color c) {
		_color = c;
	}

	public void GotoFrame(int frame) {
		_frame = frame;
	}

	internal override string Describe() {
		Renderer r = gameObject.renderer;
		if (r != null && !r.enabled) return null;
		Vector3 p = DrawnAt();
		return string.Format(CultureInfo.InvariantCulture, "LitePackedSprite {0} at ({1:F1}, {2:F1}) sheet {3} frame {4} color {5}", gameObject.name, p.x, p.y, packedSpriteIndex, _frame, _color);
	}
}
