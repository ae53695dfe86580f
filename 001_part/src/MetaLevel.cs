using System;

[Serializable]
public class MetaLevel : MetaObject
{
	public int levelEventId;
	public Point heroPos;
	public Point camPos;
	public float camBoundsLeft;
	public float camBoundsRight;
	public float camBoundsUp;
	public float camBoundsDown;

	public virtual void LoadFromXML(XML xml, Game context)
	{
		throw new NotImplementedException();
	}
}
