using System;

// A display object drawn as one frame of a Flash library's packed sprite.
[Serializable]
public class ShapeObject : DisplayObject
{
	public bool addDepth;
	public int layerGO = -1;
	public float textureWidth;
	public float textureHeight;
	public int prefabId;
	public string prefabName;
	public int packedSpriteframe;

	/// <summary>
	/// The hit area starts at the origin, with the same width and height as the texture. layerGO
	/// starts at -1.
	/// </summary>
	public ShapeObject(MetaDisplayObject m)
	{
		addDepth = true;
		prefabId = m.prefabId;
		prefabName = m.prefabName;
		packedSpriteframe = m.packedSpriteframe;
		textureWidth = m.width;
		textureHeight = m.height;
		hitArea = new Rectangle();
		hitArea.width = m.width;
		hitArea.height = m.height;
	}

	public override bool isShapeObject
	{
		get { return true; }
	}
}
