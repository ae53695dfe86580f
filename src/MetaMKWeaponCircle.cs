/*
 * Extends MetaMKWeapon with a spread velocity and a ball count, both doubles, and copies them in
 * cloneAttributes after the base copy has run.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaMKWeaponCircle : MetaMKWeapon
{

    public override void cloneAttributes(MetaObject metaObject)
    {
        base.cloneAttributes(metaObject);
        // The source must be a MetaMKWeaponCircle. Any other type makes the as-cast null, and the
        // next line then throws.
        MetaMKWeaponCircle source = metaObject as MetaMKWeaponCircle;
        _SpreadVelocity = source.spreadVelocity;
        _NombreBall = source.nombreBall;
    }

    public override double spreadVelocity
    {
        get
        {
            return _SpreadVelocity;
        }
        set
        {
            _SpreadVelocity = value;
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

private     double _SpreadVelocity;

private     double _NombreBall;
}
