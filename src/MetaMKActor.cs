/*
 * Backs the actor properties that MetaActor declares as overridable with private fields. Their
 * starting values are set in Init rather than in a constructor.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaMKActor : MetaActor
{

    public override void Init(MetaObject metaObject, Game context)
    {
        // base.Init runs first, so the values below replace anything written to these fields
        // during it. Until Init is called, scaleZ is 0, not 1.
        base.Init(metaObject, context);
        _hp = 0;
        // team and targetTeam start at -1 rather than 0, so a zero seen later was set explicitly.
        _team = -1;
        _targetTeam = -1;
        _metaBehavior = null;
        _scaleZ = 1;
    }

    public override double hp
    {
        get
        {
            return _hp;
        }
        set
        {
            _hp = value;
        }
    }

    public override int team
    {
        get
        {
            return _team;
        }
        set
        {
            _team = value;
        }
    }

    public override int targetTeam
    {
        get
        {
            return _targetTeam;
        }
        set
        {
            _targetTeam = value;
        }
    }

    public override MetaBehavior metaBehavior
    {
        get
        {
            return _metaBehavior;
        }
        set
        {
            _metaBehavior = value;
        }
    }

    public override double scaleZ
    {
        get
        {
            return _scaleZ;
        }
        set
        {
            _scaleZ = value;
        }
    }

    private double _hp;

    private int _team;

    private int _targetTeam;

    private MetaBehavior _metaBehavior;

    private double _scaleZ;
}
