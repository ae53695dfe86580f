using System;
using UnityEngine;

// A display object drawn as its own textured mesh.
[Serializable]
public class Bitmap : DisplayObject
{
	public GameObject go;

	/// <summary>
	/// This lets callers tell a bitmap from other display objects; go holds its mesh.
	/// </summary>
	public override bool isBitmap
	{
		get { return true; }
	}
}
