/*
 * Extends MetaMKWeapon with a total angle and a ball count, both doubles, and copies them in
 * cloneAttributes after the base copy has run.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaMKWeaponSpread : MetaMKWeapon
{

    public override void cloneAttributes(MetaObject metaObject)
    {
        base.cloneAttributes(metaObject);
        // The source must be a MetaMKWeaponSpread. Any other type makes the as-cast null, and the
        // next line then throws.
        MetaMKWeaponSpread source = metaObject as MetaMKWeaponSpread;
        _totalAngle = source.totalAngle;
        _NombreBall = source.nombreBall;
    }

    public override double totalAngle
    {
        get
        {
            return _totalAngle;
        }
        set
        {
            _totalAngle = value;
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

    private double _totalAngle;

    private double _NombreBall;
}
