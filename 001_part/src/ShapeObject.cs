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

	public override bool isShapeObject
	{
		get { return true; }
	}
}
