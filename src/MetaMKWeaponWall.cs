/*
 * Extends MetaMKWeapon with a total distance and a ball count, both doubles, and copies them in
 * cloneAttributes after the base copy has run.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaMKWeaponWall : MetaMKWeapon
{

    public override void cloneAttributes(MetaObject metaObject)
    {
        base.cloneAttributes(metaObject);
        // The source must be a MetaMKWeaponWall. Any other type makes the as-cast null, and the
        // next line then throws.
        MetaMKWeaponWall source = metaObject as MetaMKWeaponWall;
        _totalDistance = source.totalDistance;
        _NombreBall = source.nombreBall;
    }

    public override double totalDistance
    {
        get
        {
            return _totalDistance;
        }
        set
        {
            _totalDistance = value;
        }
    }

    public override double nombreBall
    {
        get
        {
            return _NombreBall;
        }
        set
        {
            _NombreBall = value;
        }
    }

private     double _totalDistance;

private     double _NombreBall;
}
