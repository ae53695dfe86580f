/*
 * Adds fields to MetaEnemy: reload and fire animation ids, an animation asset id, two face-blood
 * frames, a car frame, driver and gunner part arrays with their own counts, bike hit points and
 * two flags. Every member is a plain field-backed property. The class has no Init override, so the
 * inherited Init runs and resets none of these fields.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaMinibossEnemy : MetaEnemy
{
    public MetaMinibossEnemy()
    {
        // Both part arrays start empty while driverNumPart and gunnerNumPart stay 0. Nothing here
        // ties either count to its array's length, so a caller that pushes parts must update the
        // matching count.
        _driverPart = new UnityScript.Lang.Array();
        _gunnerPart = new UnityScript.Lang.Array();
    }

    public virtual int reloadAnim
    {
        get
        {
            return _reloadAnim;
        }
        set
        {
            _reloadAnim = value;
        }
    }

    public virtual int fireAnim
    {
        get
        {
            return _fireAnim;
        }
        set
        {
            _fireAnim = value;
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

    public virtual int faceblood1Frame
    {
        get
        {
            return _faceblood1Frame;
        }
        set
        {
            _faceblood1Frame = value;
        }
    }

    public virtual int faceblood2Frame
    {
        get
        {
            return _faceblood2Frame;
        }
        set
        {
            _faceblood2Frame = value;
        }
    }

    public virtual int carFrame
    {
        get
        {
            return _carFrame;
        }
        set
        {
            _carFrame = value;
        }
    }

    public virtual int driverNumPart
    {
        get
        {
            return _driverNumPart;
        }
        set
        {
            _driverNumPart = value;
        }
    }

    public virtual int gunnerNumPart
    {
        get
        {
            return _gunnerNumPart;
        }
        set
        {
            _gunnerNumPart = value;
        }
    }

    public virtual UnityScript.Lang.Array driverPart
    {
        get
        {
            return _driverPart;
        }
        set
        {
            _driverPart = value;
        }
    }

    public virtual UnityScript.Lang.Array gunnerPart
    {
        get
        {
            return _gunnerPart;
        }
        set
        {
            _gunnerPart = value;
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

    /// <summary>
    /// bikehp is not clamped to bikeMaxhp; either can be set to any int, including a value above
    /// the other or below zero.
    /// </summary>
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
    /// isBomberMan, like upFloor, is false until set, since no constructor or Init here assigns it.
    /// </summary>
    public virtual bool isBomberMan
    {
        get
        {
            return _isBomberMan;
        }
        set
        {
            _isBomberMan = value;
        }
    }

    private int _reloadAnim;

    private int _fireAnim;

    private int _animAsset;

    private int _faceblood1Frame;

    private int _faceblood2Frame;

    private int _carFrame;

    private UnityScript.Lang.Array _driverPart;

    private UnityScript.Lang.Array _gunnerPart;

    private int _driverNumPart;

    private int _gunnerNumPart;

    private int _bikehp;

    private int _bikeMaxhp;

    private bool _upFloor;

    private bool _isBomberMan;
}
