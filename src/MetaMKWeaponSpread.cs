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
        MetaMKWeaponSpread _metaObject = metaObject as MetaMKWeaponSpread;
        _totalAngle = _metaObject.totalAngle;
        _NombreBall = _metaObject.nombreBall;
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
