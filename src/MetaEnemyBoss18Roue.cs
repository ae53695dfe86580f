/*
 * Adds a second weapon slot to the boss. MetaEnemy's frameWeaponVisual looks only at metaWeapon,
 * so metaWeapon2 never affects that frame.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaEnemyBoss18Roue : MetaEnemyBoss
{
    public virtual MetaMKWeapon metaWeapon2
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

private MetaMKWeapon _metaWeapon2;
}
