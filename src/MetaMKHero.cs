/*
 * Adds a hero reference and two weapon slots to MetaMKActor, each stored as a typed override of a
 * MetaActor property.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaMKHero : MetaMKActor
{

    public override void Init(MetaObject metaObject, Game context)
    {
        // Init clears both weapon slots after the base reset but leaves metaPerso untouched, so a
        // hero reference set before Init survives it.
        base.Init(metaObject, context);
        _metaWeapon1 = null;
        _metaWeapon2 = null;
    }

    public override MetaHero metaPerso
    {
        get
        {
            return _metaPerso;
        }
        set
        {
            _metaPerso = value;
        }
    }

    public override MetaWeapon metaWeapon1
    {
        get
        {
            return _metaWeapon1;
        }
        set
        {
            _metaWeapon1 = value;
        }
    }

    public override MetaWeapon metaWeapon2
    {
        get
        {
            return _metaWeapon2;
        }
        set
        {
            _metaWeapon2 = value;
        }
    }

    private MetaWeapon _metaWeapon1;

    private MetaWeapon _metaWeapon2;

    private MetaHero _metaPerso;
}
