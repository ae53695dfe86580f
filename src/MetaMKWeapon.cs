/*
 * Holds a weapon's numeric settings (ammo counts, reload and pump speeds, aim distances, frame
 * numbers) and links it to a MetaEquipWeapon, which also decides isAuto. Init applies a fixed set
 * of defaults after the base Init, and cloneAttributes copies from another MetaMKWeapon. The
 * subclasses in this document extend cloneAttributes the same way, calling this version first.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaMKWeapon : MetaWeapon
{

    public override void Init(MetaObject metaInfo, Game context)
    {
        base.Init(metaInfo, context);
        // nShakeCamera goes through its property rather than the field, so any subclass override
        // of that setter runs here. The -1 ammo values and the 1 for ammoPerShot, nearYMul,
        // pumpFrame and reloadFrame are the starting values. reloadSpd, pumpSpd, the aim
        // distances, shellDisplayType and metaEquipWeapon are left untouched.
        nShakeCamera = 0;
        _ammoPerMags = -1;
        _nbAmmo = -1;
        _ammoPerShot = 1;
        _nearYMul = 1;
        _pumpFrame = 1;
        _reloadFrame = 1;
        instanceType = -1;
    }

    public override void cloneAttributes(MetaObject metaObject)
    {
        base.cloneAttributes(metaObject);
        // The as-cast gives null when metaObject is not a MetaMKWeapon, and the next line then
        // throws a NullReferenceException. Of the fields declared in this class, only the shake
        // count is copied; the ammo, speed, aim and frame values stay as they were.
        MetaMKWeapon source = metaObject as MetaMKWeapon;
        _nShakeCamera = source.nShakeCamera;
    }

    public override bool isAuto
    {
        get
        {
            // Reads the linked MetaEquipWeapon directly, so this throws if metaEquipWeapon has not
            // been set.
            return _metaEquipWeapon.isAuto;
        }
    }

    public override int nShakeCamera
    {
        get
        {
            return _nShakeCamera;
        }
        set
        {
            _nShakeCamera = value;
        }
    }

    public override int ammoPerMags
    {
        get
        {
            return _ammoPerMags;
        }
        set
        {
            _ammoPerMags = value;
        }
    }

    public override int nbAmmo
    {
        get
        {
            return _nbAmmo;
        }
        set
        {
            _nbAmmo = value;
        }
    }

    public override MetaEquipWeapon metaEquipWeapon
    {
        get
        {
            return _metaEquipWeapon;
        }
        set
        {
            _metaEquipWeapon = value;
        }
    }

    public override double reloadSpd
    {
        get
        {
            return _reloadSpd;
        }
        set
        {
            _reloadSpd = value;
        }
    }

    public override double pumpSpd
    {
        get
        {
            return _pumpSpd;
        }
        set
        {
            _pumpSpd = value;
        }
    }

    public override int ammoPerShot
    {
        get
        {
            return _ammoPerShot;
        }
        set
        {
            _ammoPerShot = value;
        }
    }

    public override double aimXdistance
    {
        get
        {
            return _aimXdistance;
        }
        set
        {
            _aimXdistance = value;
        }
    }

    public override double aimYdistance
    {
        get
        {
            return _aimYdistance;
        }
        set
        {
            _aimYdistance = value;
        }
    }

    public override double nearYMul
    {
        get
        {
            return _nearYMul;
        }
        set
        {
            _nearYMul = value;
        }
    }

    public override int shellDisplayType
    {
        get
        {
            return _shellDisplayType;
        }
        set
        {
            _shellDisplayType = value;
        }
    }

    public override int pumpFrame
    {
        get
        {
            return _pumpFrame;
        }
        set
        {
            _pumpFrame = value;
        }
    }

    public override int reloadFrame
    {
        get
        {
            return _reloadFrame;
        }
        set
        {
            _reloadFrame = value;
        }
    }

    private int _nShakeCamera;

    private int _ammoPerMags;

    private int _nbAmmo;

    private double _reloadSpd;

    private double _pumpSpd;

    private MetaEquipWeapon _metaEquipWeapon;

    private int _ammoPerShot;

    private double _aimXdistance;

    private double _aimYdistance;

    private double _nearYMul;

    private int _shellDisplayType;

    private int _pumpFrame;

    private int _reloadFrame;
}
