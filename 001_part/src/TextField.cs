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

	public override bool isTextField
	{
		get { return true; }
	}

	public virtual string text
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual string GetText()
	{
		throw new NotImplementedException();
	}
}
