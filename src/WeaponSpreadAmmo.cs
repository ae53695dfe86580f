/*
 * Fires a fan of bullets per shot, spread evenly across totalAngle around the direction of the
 * ammo velocity, each bullet keeping the template's speed.
 */
using System;
using UnityEngine;
using Object = System.Object;

[Serializable]
public class WeaponSpreadAmmo : SK_Weapon
{
	double _ammoNbr;
	double _totalAngle;
	Point	_currentPoint;
	int	_speed;

	public WeaponSpreadAmmo()
	{
		_currentPoint = new Point();
	}
	
	override public void Init(MetaObject metaInfo, Game context)
	{
		base.Init(metaInfo, context);
		_ammoNbr = (metaInfo as MetaMKWeaponSpread).ammoPerShot;
		_totalAngle = (metaInfo as MetaMKWeaponSpread).totalAngle;
	}
	
	override protected void ShootAmmo(Actor owner,MovieClip endOfGun)
	{
		base.ShootAmmo(owner, endOfGun);

		float originalRotation = EquationVecto.GetRotation(metaWeapon.metaAmmo.vx, 0, metaWeapon.metaAmmo.vy, 0);

		_currentPoint.x = metaWeapon.metaAmmo.vx;
		_currentPoint.y = metaWeapon.metaAmmo.vy;
		// Speed is the velocity length truncated to int, so 7.8 becomes 7. A speed of 0 is raised
		// to 1 below, so the pellets still move.
		_speed = (int)_currentPoint.length;

		_currentPoint.x = (float)(_currentPoint.x-EquationVecto.MyCos((float)_totalAngle/2));
		_currentPoint.y = (float)(_currentPoint.y-EquationVecto.MySin((float)_totalAngle/2));

		if (_speed == 0)
			_speed = 1;

		originalRotation = (float)(originalRotation-_totalAngle/2);

		MetaAmmo metaAmmo = null;

		// A count of one or less fires a single unchanged clone, which also avoids dividing by
		// count - 1 = 0.
		if (_ammoNbr <= 1)
		{
			metaAmmo = metaWeapon.metaAmmo.clone() as MetaAmmo;
			context.ammoManager.CreateAmmo(metaAmmo);
			return;
		}

		for (int i=0; i<_ammoNbr; i++)
		{
			metaAmmo = metaWeapon.metaAmmo.clone() as MetaAmmo;

			// Pellet i points at start + i * totalAngle / (count - 1), so the first and last
			// pellets sit on the fan's edges. Six pellets over 30 give -15, -9, -3, 3, 9, 15
			// around the aim.
			metaAmmo.vx = (float)(EquationVecto.MyCos((float)(originalRotation+i*(_totalAngle/(_ammoNbr-1))))*_speed);
			metaAmmo.vy = (float)(EquationVecto.MySin((float)(originalRotation+i*(_totalAngle/(_ammoNbr-1))))*_speed);
             
			context.ammoManager.CreateAmmo(metaAmmo);
		}
	}
}
