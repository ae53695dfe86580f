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

	// Each copy draws its own quad: a mesh of four corners of its own.
	public void Awake() {
		MeshFilter filter = (MeshFilter)gameObject.GetComponent(typeof(MeshFilter));
		if (filter != null) filter.sharedMesh = new Mesh { vertices = new Vector3[4] };
	}

	public void GotoFrame(int frame) {
		_frame = frame;
	}

	// A quad whose corners are all at one point draws nothing.
	private bool HasArea() {
		MeshFilter filter = (MeshFilter)gameObject.GetComponent(typeof(MeshFilter));
		if (filter == null || filter.sharedMesh == null) return true;
		Vector3[] v = filter.sharedMesh.vertices;
		for (int i = 1; i < v.Length; i++) if (v[i].x != v[0].x || v[i].y != v[0].y) return true;
		return false;
	}

	internal override string Describe() {
		Renderer r = gameObject.renderer;
		if (r != null && !r.enabled || !HasArea()) return null;
		Vector3 p = PlayerHost.OnScreen(DrawnAt());
		return string.Format(CultureInfo.InvariantCulture, "LitePackedSprite {0} at ({1:F1}, {2:F1}) sheet {3} frame {4} color {5}", gameObject.name, p.x, p.y, packedSpriteIndex, _frame, _color);
	}
}
