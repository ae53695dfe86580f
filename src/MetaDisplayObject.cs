using System;

// A display object of a Flash library symbol's frame, as MetaFla reads it.
[Serializable]
public class MetaDisplayObject
{
	/// <summary>
	/// Plain serialized fields filled from the Flash symbol data. The transform is a nested
	/// serialized object.
	/// </summary>
	public string name;
	public int theClassId;
	public string theClassName;
	public int metaFlaId;
	public string text;
	public int textId;
	public string fontName;
	public int textSize;
	public string textAlign;
	public float r;
	public float g;
	public float b;
	public int width;
	public int height;
	public int prefabId;
	public string prefabName;
	public int packedSpriteframe;
	public Meta2DTransform transform;
}
