/*
 * Describes one plane of a level, read from the attributes of a Layer XML node; LevelLayer and
 * LevelManager use its z, compression, yOffset and bActionLayer.
 */
using System;
using System.Globalization;

[Serializable]
public class MetaLayer : MetaObject
{
	public string name;
	public float z;
	public bool bDrawable;
	public bool bActionLayer;
	public float compression;
	public int levelPartWidth;
	public int levelPartHeight;
	public float xOffset;
	public float yOffset;
	public string fxVisual;
	public string enemyVisual;
	public bool bTransparent;
	public bool tileHor;
	public bool tileVer;
	public string dynamicVisual;

	public virtual void LoadFromXML(XML xml)
	{
		name = xml.GetValue("@Name");
		// Numbers parse with the invariant culture, so "0.5" reads the same under any locale; an
		// ill-formed value throws.
		z = float.Parse(xml.GetValue("@z"), CultureInfo.InvariantCulture);
		// Only the exact lowercase "true" sets a flag; "True" gives false.
		bDrawable = xml.GetValue("@bDrawable") == "true";
		bActionLayer = xml.GetValue("@bActionLayer") == "true";
		compression = float.Parse(xml.GetValue("@compression"), CultureInfo.InvariantCulture);
		levelPartWidth = int.Parse(xml.GetValue("@levelPartWidth"), CultureInfo.InvariantCulture);
		levelPartHeight = int.Parse(xml.GetValue("@levelPartHeight"), CultureInfo.InvariantCulture);
		xOffset = float.Parse(xml.GetValue("@xOffset"), CultureInfo.InvariantCulture);
		yOffset = float.Parse(xml.GetValue("@yOffset"), CultureInfo.InvariantCulture);
		fxVisual = xml.GetValue("@fxVisual");
		enemyVisual = xml.GetValue("@enemyVisual");
		bTransparent = xml.GetValue("@bTransparent") == "true";
		tileHor = xml.GetValue("@tileHor") == "true";
		tileVer = xml.GetValue("@tileVer") == "true";
		XMLNodeList visual = xml.GetNodeList("Visual");
		// Only the first Visual child is read; when GetNodeList returns null, dynamicVisual keeps
		// its current value.
		if (visual != null) dynamicVisual = (visual[0] as XML).GetValue("@dynamicVisual");
	}
}
