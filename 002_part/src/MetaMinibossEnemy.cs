using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaMinibossEnemy : MetaEnemy
{
    public MetaMinibossEnemy()
    {
        _driverPart = new UnityScript.Lang.Array();
        _gunnerPart = new UnityScript.Lang.Array();
    }

    public override int reloadAnim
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

    public override int fireAnim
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

    public override int faceblood1Frame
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

    public override int faceblood2Frame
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

    public override int carFrame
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

    public override int driverNumPart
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

    public override int gunnerNumPart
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

    public override UnityScript.Lang.Array driverPart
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

    public override UnityScript.Lang.Array gunnerPart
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

    public override bool isBomberMan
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
