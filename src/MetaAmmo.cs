/*
 * Setup data of a shot: owner, layer, target team, position, velocity and damage.
 */
using System;

[Serializable]
public class MetaAmmo : MetaObject
{
	public IHeurtableContainer owner;
	public MetaLayer metaLayer;
	public int targetTeam;
	public float x;
	public float y;
	public float vx;
	public float vy;
	public float dmg;
}
