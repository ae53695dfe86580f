/*
 * Reads a level from XML: its name and background, its level event, the start positions and camera
 * bounds from the first startPos node, and one MetaLayer per Layer node in document order.
 */
using System;
using System.Globalization;

[Serializable]
public class MetaLevel : MetaObject
{
	public string name;
	public string visualStaticBack;
	public int levelEventId;
	public Point heroPos;
	public Point camPos;
	public float camZ;
	public float camBoundsLeft;
	public float camBoundsRight;
	public float camBoundsUp;
	public float camBoundsDown;
	public MetaLayer[] layers;

	public virtual void LoadFromXML(XML xml, Game context)
	{
		name = xml.GetValue("@Name");
		visualStaticBack = xml.GetValue("@visualStaticBack");
		string eventName = xml.GetValue("@levelEventId");
		// The event is looked up by the part after the last dot, so "a.b.LevelEventShopScreen"
		// gives "LevelEventShopScreen"; with no dot, LastIndexOf returns -1, plus 1 is 0, and the
		// whole name is kept.
		levelEventId = context.levelEventManager.factory.GetClassId(eventName.Substring(eventName.LastIndexOf('.') + 1));
		XML start = xml.GetNodeList("startPos")[0] as XML;
		float[] hero = Split(start.GetValue("@hero1"));
		heroPos = new Point();
		heroPos.x = hero[0];
		heroPos.y = hero[1];
		float[] cam = Split(start.GetValue("@cameraPos"));
		camPos = new Point();
		camPos.x = cam[0];
		camPos.y = cam[1];
		camZ = cam[2];
		float[] bounds = Split(start.GetValue("@cameraBounds"));
		camBoundsLeft = bounds[0];
		camBoundsRight = bounds[1];
		camBoundsUp = bounds[2];
		camBoundsDown = bounds[3];
		XMLNodeList layerNodes = xml.GetNodeList("Layer");
		layers = new MetaLayer[layerNodes.length];
		for (int i = 0; i < layers.Length; i++)
		{
			layers[i] = new MetaLayer();
			layers[i].LoadFromXML(layerNodes[i] as XML);
		}
	}

	private static float[] Split(string s)
	{
		// "10~-5.5~2" gives 10, -5.5 and 2; a string with fewer values than the caller indexes
		// throws.
		return Array.ConvertAll(s.Split('~'), v => float.Parse(v, CultureInfo.InvariantCulture));
	}
}
