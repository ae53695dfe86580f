/*
 * Fires a ring of bullets per shot. After the base shot step, one clone of the weapon's ammo meta
 * is made per ball, and each is pushed 20 units out from the muzzle position along its own
 * direction around a full 360.
 */
using System;
using UnityEngine;
using Object = System.Object;

[Serializable]
public class WeaponCircleAmmo : SK_Weapon
{
	private double _ammoNbr;
	private double _totalAngle;
	private double _circleVelocity;
	private Point _currentPoint;

	public WeaponCircleAmmo()
	{
		_currentPoint = new Point();
	}
	
	override public void Init(MetaObject metaInfo, Game context)
	{
		base.Init(metaInfo, context);
		// Ball count and spread speed come from MetaMKWeaponCircle. Any other meta type makes the
		// as cast null, and this line throws.
		_ammoNbr = (metaInfo as MetaMKWeaponCircle).nombreBall;
		_circleVelocity = (metaInfo as MetaMKWeaponCircle).spreadVelocity;
		_currentPoint.x = 0;
		_currentPoint.y = 0;
		_totalAngle = 360;
	}

	override protected void ShootAmmo(Actor owner,MovieClip endOfGun)
	{
		base.ShootAmmo(owner, endOfGun);
		
		_currentPoint.x = metaWeapon.metaAmmo.x;
		_currentPoint.y = metaWeapon.metaAmmo.y;
		
		for (var i=0; i<_ammoNbr; i++)
		{
			var metaAmmo = metaWeapon.metaAmmo.clone() as MetaAmmo;

			metaAmmo.x = metaWeapon.metaAmmo.x;
			metaAmmo.y = metaWeapon.metaAmmo.y;
			
			// Ball i sits at angle 360 / count * i, so four balls get 0, 90, 180 and 270. Each
			// also has a quarter of spreadVelocity along that direction added to its velocity.
			metaAmmo.x += 20 * EquationVecto.MyCos((float)(_totalAngle / _ammoNbr * i));
			metaAmmo.y += 20 * EquationVecto.MySin((float)(_totalAngle / _ammoNbr * i));
			metaAmmo.vx += (float)(EquationVecto.MyCos((float)(_totalAngle / _ammoNbr * i)) * _circleVelocity * 0.25);
			metaAmmo.vy += (float)(EquationVecto.MySin((float)(_totalAngle / _ammoNbr * i)) * _circleVelocity * 0.25);
           
			context.ammoManager.CreateAmmo(metaAmmo);
		}
	}
}
