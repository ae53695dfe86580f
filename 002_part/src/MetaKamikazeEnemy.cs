using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaKamikazeEnemy : MetaEnemy
{
    public MetaKamikazeEnemy()
    {
        _parts = new UnityScript.Lang.Array();
    }

    public override void Init(MetaObject metaObject, Game context)
    {
        base.Init(metaObject, context);
    }

    public override int animAsset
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

    public override int bikehp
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

    public override int bikeMaxhp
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

    public override UnityScript.Lang.Array parts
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

    public override int numPart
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

    public override int bikeFrameVisual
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

    public override int facebloodFrameVisual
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

    public override bool upFloor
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

    private int _animAsset;

    private UnityScript.Lang.Array _parts;

    private int _numPart;

    private int _bikeFrameVisual;

    private int _facebloodFrameVisual;

    private int _bikehp;

    private int _bikeMaxhp;

    private bool _upFloor;
}
