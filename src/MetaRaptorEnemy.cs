/*
 * Adds fields to MetaEnemy: the same bike hit-point, parts, frame and upFloor fields as the
 * kamikaze enemy, plus jump and shoot animation ids. Init only forwards to the base chain, so none
 * of these fields is reset there.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaRaptorEnemy : MetaEnemy
{
    public MetaRaptorEnemy()
    {
        // parts starts empty and numPart at 0. The class does not keep numPart in step with
        // parts.length.
        _parts = new UnityScript.Lang.Array();
    }

    public override void Init(MetaObject metaObject, Game context)
    {
        base.Init(metaObject, context);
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
    /// bikehp and bikeMaxhp are independent ints. No setter clamps one against the other or against
    /// zero.
    /// </summary>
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

    /// <summary>
    /// upFloor is false until a caller sets it.
    /// </summary>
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
    /// jumpAnimId and shootAnimId stay 0 until set, since nothing in the constructor or Init
    /// assigns them.
    /// </summary>
    public virtual int jumpAnimId
    {
        get
        {
            return _jumpAnimId;
        }
        set
        {
            _jumpAnimId = value;
        }
    }

    public virtual int shootAnimId
    {
        get
        {
            return _shootAnimId;
        }
        set
        {
            _shootAnimId = value;
        }
    }

    private int _animAsset;

    private int _jumpAnimId;

    private int _idleAnimId;

    private int _shootAnimId;

    private int _dieAnimId;

    private UnityScript.Lang.Array _parts;

    private int _numPart;

    private int _bikeFrameVisual;

    private int _facebloodFrameVisual;

    private int _bikehp;

    private int _bikeMaxhp;

    private bool _upFloor;
}
