/*
 * Single-bullet weapon: after the base shot step, it hands one clone of the weapon's ammo meta to
 * the ammo manager per shot.
 */
using System;
using UnityEngine;
using Object = System.Object;

[Serializable]
public class WeaponThrowAmmo : SK_Weapon
{
	public WeaponThrowAmmo() 
	{
	}

	protected override void ShootAmmo(Actor owner, MovieClip endOfGun)
	{
		base.ShootAmmo(owner, endOfGun);
		var metaAmmo = metaWeapon.metaAmmo.clone() as MetaAmmo;
		context.ammoManager.CreateAmmo(metaAmmo);
	}
}
