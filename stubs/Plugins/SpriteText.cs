// Stand-in for SpriteText (the sprite-text component of the sprite plug-in): a text with its size, colour, anchor and alignment; its bounds are estimated from the characters.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class SpriteText : MonoBehaviour {
	public enum Anchor_Pos { Upper_Left, Upper_Center, Upper_Right }
	public enum Alignment_Type { Left, Center, Right }

	private string _text = string.Empty;
	private float _characterSize = 1;
	private Color _color = Color.white;
	public float maxWidth;
	public Anchor_Pos anchor;
	public Alignment_Type alignment;

	public string Text {
		get { return _text; }
		set { _text = value ?? string.Empty; }
	}

	public void SetCharacterSize(float size) {
		_characterSize = size;
	}

	public void SetColor(Color c) {
		_color = c;
	}

	// The corners of the text in local space; a character is taken as half as wide as it is high.
	public Vector3 TopLeft {
		get {
			float width = System.Math.Min(LongestLine() * _characterSize * 0.5f, maxWidth > 0 ? maxWidth : float.MaxValue);
			float x = anchor == Anchor_Pos.Upper_Left ? 0 : anchor == Anchor_Pos.Upper_Center ? -width / 2 : -width;
			return new Vector3(x, 0, 0);
		}
	}

	public Vector3 BottomRight {
		get {
			float width = System.Math.Min(LongestLine() * _characterSize * 0.5f, maxWidth > 0 ? maxWidth : float.MaxValue);
			return new Vector3(TopLeft.x + width, -Lines().Count * _characterSize, 0);
		}
	}

	// The lines of the text, wrapped at spaces to fit maxWidth.
	private List<string> Lines() {
		List<string> lines = new List<string>();
		int perLine = maxWidth > 0 && _characterSize > 0 ? System.Math.Max(1, (int)(maxWidth / (_characterSize * 0.5f))) : int.MaxValue;
		foreach (string paragraph in _text.Split('\n')) {
			string line = string.Empty;
			foreach (string word in paragraph.Split(' ')) {
				if (line.Length > 0 && line.Length + 1 + word.Length > perLine) {
					lines.Add(line);
					line = word;
				} else {
					line = line.Length > 0 ? line + " " + word : word;
				}
			}
			lines.Add(line);
		}
		return lines;
	}

	private int LongestLine() {
		int longest = 0;
		foreach (string line in Lines()) longest = System.Math.Max(longest, line.Length);
		return longest;
	}

	internal override string Describe() {
		Renderer r = gameObject.renderer;
		if (r != null && !r.enabled) return null;
		Vector3 p = PlayerHost.OnScreen(transform.position);
		return string.Format(CultureInfo.InvariantCulture, "SpriteText {0} at ({1:F1}, {2:F1}) size {3} color {4} text \"{5}\"", gameObject.name, p.x, p.y, _characterSize, _color, _text.Replace("\n", "\\n"));
	}
}
