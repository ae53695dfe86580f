/*
 * Setup data of an actor: position, velocity, horizontal scale and layer are fields, and the rest
 * are auto-properties, whose backing fields MetaObject.cloneAttributes also copies.
 */
using System;

[Serializable]
public class MetaActor : MetaObject
{
	public float x;
	public float y;
	public float vx;
	public float vy;
	public float scaleX;
	public MetaLayer metaLayer;

	public virtual double hp { get; set; }
	public virtual int team { get; set; }
	public virtual int targetTeam { get; set; }
	public virtual MetaBehavior metaBehavior { get; set; }
	public virtual double scaleZ { get; set; }
	public virtual MetaHero metaPerso { get; set; }
	public virtual MetaWeapon metaWeapon1 { get; set; }
	public virtual MetaWeapon metaWeapon2 { get; set; }
}
