/*
 * Extends the small-vehicle enemy with boss data: an attack animation array, two sound ids, a
 * ricochet array, a closing dialog and a boss id. Only the ricochet array gets an instance in the
 * constructor; animAtk and endDialog stay null until assigned.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaEnemyBoss : MetaSmallVehicleEnemy
{
    public MetaEnemyBoss()
    {
        // The array starts empty so code can read ricochetColArray's length or push to it without
        // a null check. The setter can still replace it, including with null.
        _ricochetColArray = new UnityScript.Lang.Array();
    }

    public override void Init(MetaObject metaObject, Game context)
    {
        base.Init(metaObject, context);
    }

    public virtual UnityScript.Lang.Array animAtk
    {
        get
        {
            return _animAtk;
        }
        set
        {
            _animAtk = value;
        }
    }

    public virtual int sfxHited
    {
        get
        {
            return _sfxHited;
        }
        set
        {
            _sfxHited = value;
        }
    }

    public virtual int sfxIdle
    {
        get
        {
            return _sfxIdle;
        }
        set
        {
            _sfxIdle = value;
        }
    }

    public virtual UnityScript.Lang.Array ricochetColArray
    {
        get
        {
            return _ricochetColArray;
        }
        set
        {
            _ricochetColArray = value;
        }
    }

    public virtual MetaDialog endDialog
    {
        get
        {
            return _EndDialog;
        }
        set
        {
            _EndDialog = value;
        }
    }

    public virtual int bossID
    {
        get
        {
            return _bossID;
        }
        set
        {
            _bossID = value;
        }
    }

    private UnityScript.Lang.Array _animAtk;

    private int _sfxHited;

    private int _sfxIdle;

    private UnityScript.Lang.Array _ricochetColArray;

    private MetaDialog _EndDialog;

private int _bossID;
}
