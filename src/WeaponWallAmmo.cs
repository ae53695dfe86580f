/*
 * Fires a line of bullets per shot. They are set side by side across the direction of fire, and
 * each keeps the template's velocity, so they travel in parallel.
 */
using System;
using UnityEngine;
using Object = System.Object;


[Serializable]
public class WeaponWallAmmo : SK_Weapon
{
	double _ammoNbr;
	double _totalDistance;
	Point _startingPoint;
	public WeaponWallAmmo() 
	{
		_startingPoint = new Point();
	}
	
	override public void Init(MetaObject metaInfo, Game context)
	{
		base.Init(metaInfo, context);
		_ammoNbr = (metaInfo as MetaMKWeaponWall).nombreBall;
		_totalDistance = (metaInfo as MetaMKWeaponWall).totalDistance;
	}
	
	override protected void ShootAmmo(Actor owner,MovieClip endOfGun)
	{
		base.ShootAmmo(owner, endOfGun);
		
		double rotation= 0;

		// Adding 90 to the velocity's rotation gives the direction the wall runs along.
		rotation = EquationVecto.GetRotation(metaWeapon.metaAmmo.vx, 0, metaWeapon.metaAmmo.vy, 0) + 90;

		_startingPoint.x = metaWeapon.metaAmmo.x;
		_startingPoint.y = metaWeapon.metaAmmo.y;

        // The wall starts half of totalDistance back along that direction from the muzzle
        // position.
        _startingPoint.x = (float)(_startingPoint.x-EquationVecto.MyCos((float)rotation)*_totalDistance/2);
        _startingPoint.y = (float)(_startingPoint.y-EquationVecto.MySin((float)rotation)*_totalDistance/2);

		for (int i = 0; i < _ammoNbr; i++)
		{
			var metaAmmo = metaWeapon.metaAmmo.clone() as MetaAmmo;

            metaAmmo.x = _startingPoint.x;
            metaAmmo.y = _startingPoint.y;

			// Bullet i sits i * totalDistance / count from the start. Four bullets over 100 land
			// at -50, -25, 0 and 25 from the muzzle.
			metaAmmo.x = (float)(metaAmmo.x+EquationVecto.MyCos((float)rotation)*i*(_totalDistance/_ammoNbr));
			metaAmmo.y = (float)(metaAmmo.y+EquationVecto.MySin((float)rotation)*i*(_totalDistance/_ammoNbr));
             
			context.ammoManager.CreateAmmo(metaAmmo);
		}
	}
}
