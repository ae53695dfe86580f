using System;
using UnityEngine;

// A display object showing a text, drawn with the SpriteText prefab of its font.
[Serializable]
public class TextField : DisplayObject
{
	public string fontNameUsed;
	public int xOffset;
	public int yOffset;
	public string align;
	public float size;
	public Color color;
	public bool centerInY;
	public bool textColorUsed;
	public bool textDirty;
	public int prefabId = -1;
	public string prefabName;

	private string _text;
	/// <summary>
	/// -1 means no text id, so _text is shown as it stands.
	/// </summary>
	private int _textId = -1;

	public TextField(MetaDisplayObject m)
	{
		_text = m.text;
		_textId = m.textId;
		fontNameUsed = m.fontName;
		size = m.textSize;
		align = m.textAlign;
		// Alpha is 1: the meta gives only red, green and blue.
		color = new Color(m.r, m.g, m.b);
		hitArea = new Rectangle();
		hitArea.width = m.width;
		hitArea.height = m.height;
	}

	public override bool isTextField
	{
		get { return true; }
	}

	public virtual string text
	{
		get { return GetText(); }
		set {
			_text = value;
			// Setting a text drops the id, so later reads return this string and not a
			// translation.
			_textId = -1;
			textDirty = true;
		}
	}

	// Its own text, or the text of its text id in the current language.
	public virtual string GetText()
	{
		// With a text id set, TextFactory.CreateInstance must already have run.
		return _textId == -1 ? _text : TextFactory.getinstance().GetMsg(_textId);
	}
}
