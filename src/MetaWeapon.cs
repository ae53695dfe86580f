/*
 * Setup of a weapon: its ammo, cooldown and shot timings, sounds and effects, plus auto-properties
 * for magazines, reloading, aiming and spread, whose backing fields cloneAttributes copies too.
 */
using System;

[Serializable]
public class MetaWeapon : MetaObject
{
	public MetaAmmo metaAmmo;
	public float coolDown;
	public float waitTime;
	public float coolDownCost;
	public float coolDownRegen;
	public float coolDownMinToStartShooting;
	public float waitBetweenShot;
	public float angleErreur;
	public int idSound;
	public int idFx;
	/// <summary>
	/// Unlike idSound and idFx, which start at 0, the loop ids start at -1.
	/// </summary>
	public int idFxLoop = -1;
	public int idSoundLoop = -1;

	/// <summary>
	/// isAuto has no setter, so only reflection, as in cloneAttributes, can give it a value other
	/// than false in this class.
	/// </summary>
	public virtual bool isAuto { get; }
	public virtual int nShakeCamera { get; set; }
	public virtual int ammoPerMags { get; set; }
	public virtual int nbAmmo { get; set; }
	public virtual int ammoPerShot { get; set; }
	public virtual int shellDisplayType { get; set; }
	public virtual int pumpFrame { get; set; }
	public virtual int reloadFrame { get; set; }
	public virtual MetaEquipWeapon metaEquipWeapon { get; set; }
	public virtual double reloadSpd { get; set; }
	public virtual double pumpSpd { get; set; }
	public virtual double aimXdistance { get; set; }
	public virtual double aimYdistance { get; set; }
	public virtual double nearYMul { get; set; }
	public virtual double spreadVelocity { get; set; }
	public virtual double nombreBall { get; set; }
	public virtual double totalAngle { get; set; }
	public virtual double totalDistance { get; set; }
}
