/*
 * Adds this game's level settings to MetaLevel as plain auto-properties; the level event uses id
 * to find its mission in the story.
 */
using System;

[Serializable]
public class DM_MetaLevel : MetaLevel
{
	public virtual int buildingNbr { get; set; }

	public virtual bool day { get; set; }

	public virtual int lockLayer { get; set; }

	public virtual bool isRoad { get; set; }

	public virtual int id { get; set; }

	public virtual int backConfig { get; set; }
}
