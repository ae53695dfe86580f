/*
 * Stores enemy data on top of MetaMKActor: three animation ids, a weapon, a vertical offset and a
 * cash reward, each behind a plain property. The one derived value, frameWeaponVisual, picks a
 * frame number from the kind of gun that the weapon's metaEquipWeapon reports.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaEnemy : MetaMKActor
{
    public MetaEnemy()
    {
        _yOffset = 0;
    }

    public override void Init(MetaObject metaObject, Game context)
    {
        base.Init(metaObject, context);
    }

    public virtual int idleAnimId
    {
        get
        {
            return _idleAnimId;
        }
        set
        {
            _idleAnimId = value;
        }
    }

    public virtual int hitAnimId
    {
        get
        {
            return _hitAnimId;
        }
        set
        {
            _hitAnimId = value;
        }
    }

    public virtual int dieAnimId
    {
        get
        {
            return _dieAnimId;
        }
        set
        {
            _dieAnimId = value;
        }
    }

    public virtual MetaMKWeapon metaWeapon
    {
        get
        {
            return _metaWeapon;
        }
        set
        {
            _metaWeapon = value;
        }
    }

    public virtual int frameWeaponVisual
    {
        get
        {
            // Returns 1 when there is no weapon or no equip data, 3 for a two-handed gun, 2 for a
            // one-handed gun and 1 otherwise. The two-hand test comes first, so a weapon flagged
            // both ways gives 3. For example, is2HandsGun false and is1HandGun true yields 2.
            return Boo.Lang.Runtime.RuntimeServices.EqualityOperator(metaWeapon, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(metaWeapon.metaEquipWeapon, null) ? 1 : metaWeapon.metaEquipWeapon.is2HandsGun ? 3 : metaWeapon.metaEquipWeapon.is1HandGun ? 2 : 1;
        }
    }

    public virtual int yOffset
    {
        get
        {
            return _yOffset;
        }
        set
        {
            _yOffset = value;
        }
    }

    public virtual double cashReward
    {
        get
        {
            return _cashReward;
        }
        set
        {
            _cashReward = value;
        }
    }

    private int _idleAnimId;

    private int _hitAnimId;

    private int _dieAnimId;

    private MetaMKWeapon _metaWeapon;

    private int _yOffset;

    private double _cashReward;
}
