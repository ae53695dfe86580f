/*
 * A shotgun that shoots exactly like WeaponSpreadAmmo; its Reload only calls the base.
 */
using System;
using UnityEngine;
using Object = System.Object;

[Serializable]
public class WeaponShotGun : WeaponSpreadAmmo
{
	public WeaponShotGun() : base()
	{
	}
	
	override public void Reload()
	{
		base.Reload();
	}
}
