/*
 * Adds fields to MetaEnemy: three shield animation ids, three shoot values, an animation asset id,
 * a flying flag, bike hit points, a parts array with its count, two frame numbers, an upFloor flag
 * and a target hit-point value. MetaEnemyBoss builds on it. Every member is a field-backed
 * property without checks, and Init only forwards to the base chain, so only the constructor and
 * the setters set these values.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaSmallVehicleEnemy : MetaEnemy
{
    public MetaSmallVehicleEnemy()
    {
        // Only parts is created here. A subclass such as MetaEnemyBoss runs this constructor first
        // and then creates its own arrays. numPart stays 0 and is not tied to parts.length.
        _parts = new UnityScript.Lang.Array();
    }

    public override void Init(MetaObject metaObject, Game context)
    {
        base.Init(metaObject, context);
    }

    /// <summary>
    /// The three shield ids are independent ints, each 0 until a setter assigns it.
    /// </summary>
    public virtual int shieldInAnimId
    {
        get
        {
            return _shieldInAnimId;
        }
        set
        {
            _shieldInAnimId = value;
        }
    }

    public virtual int shieldIdleAnimId
    {
        get
        {
            return _shieldIdleAnimId;
        }
        set
        {
            _shieldIdleAnimId = value;
        }
    }

    public virtual int shieldOutAnimId
    {
        get
        {
            return _shieldOutAnimId;
        }
        set
        {
            _shieldOutAnimId = value;
        }
    }

    public virtual int shootCarabin
    {
        get
        {
            return _shootCarabin;
        }
        set
        {
            _shootCarabin = value;
        }
    }

    public virtual int shootUzi
    {
        get
        {
            return _shootUzi;
        }
        set
        {
            _shootUzi = value;
        }
    }

    public virtual int shootCocktail
    {
        get
        {
            return _shootCocktail;
        }
        set
        {
            _shootCocktail = value;
        }
    }

    public virtual int animAsset
    {
        get
        {
            return _animAsset;
        }
        set
        {
            _animAsset = value;
        }
    }

    /// <summary>
    /// isFlying is false until set; no constructor or Init here assigns it.
    /// </summary>
    public virtual bool isFlying
    {
        get
        {
            return _isFlying;
        }
        set
        {
            _isFlying = value;
        }
    }

    public virtual int bikehp
    {
        get
        {
            return _bikehp;
        }
        set
        {
            _bikehp = value;
        }
    }

    public virtual int bikeMaxhp
    {
        get
        {
            return _bikeMaxhp;
        }
        set
        {
            _bikeMaxhp = value;
        }
    }

    public virtual UnityScript.Lang.Array parts
    {
        get
        {
            return _parts;
        }
        set
        {
            _parts = value;
        }
    }

    public virtual int numPart
    {
        get
        {
            return _numPart;
        }
        set
        {
            _numPart = value;
        }
    }

    public virtual int bikeFrameVisual
    {
        get
        {
            return _bikeFrameVisual;
        }
        set
        {
            _bikeFrameVisual = value;
        }
    }

    public virtual int facebloodFrameVisual
    {
        get
        {
            return _facebloodFrameVisual;
        }
        set
        {
            _facebloodFrameVisual = value;
        }
    }

    public virtual bool upFloor
    {
        get
        {
            return _upFloor;
        }
        set
        {
            _upFloor = value;
        }
    }

    /// <summary>
    /// targetHp is a double while bikehp and bikeMaxhp are ints. A value stored here keeps any
    /// fraction, and copying it back to bikehp needs an explicit cast.
    /// </summary>
    public virtual double targetHp
    {
        get
        {
            return _targetHp;
        }
        set
        {
            _targetHp = value;
        }
    }

    private int _shieldInAnimId;

    private int _shieldIdleAnimId;

    private int _shieldOutAnimId;

    private int _shootCarabin;

    private int _shootUzi;

    private int _shootCocktail;

    private bool _isFlying;

    private int _animAsset;

    private UnityScript.Lang.Array _parts;

    private int _numPart;

    private int _bikeFrameVisual;

    private int _facebloodFrameVisual;

    private int _bikehp;

    private int _bikeMaxhp;

    private bool _upFloor;

    private double _targetHp;
}
