/*
 * Registers five ammo-pattern weapon classes with the base factory when it is built, storing the
 * id returned by each PushClassLink in a static field so other code can refer to these weapon
 * types by id. The statics are rewritten whenever an instance is constructed and are excluded from
 * serialization.
 */
using System;
[System.Serializable]
public class SK_WeaponFactory : WeaponFactory{//Stock each weapon
    /// <summary>
    /// These ids are meaningful only after a factory instance has been constructed.
    /// </summary>
    [System.NonSerialized]static public int ID_META_MK_WEAPON_THROW;
    [System.NonSerialized]static public int ID_META_MK_WEAPON_SPREAD;
    [System.NonSerialized]static public int ID_META_MK_WEAPON_CIRCLE;
    [System.NonSerialized]static public int ID_META_MK_WEAPON_WALL;
    [System.NonSerialized]static public int ID_META_MK_WEAPON_SHOTGUN;
    public SK_WeaponFactory():base(){       
        ID_META_MK_WEAPON_THROW   = PushClassLink(typeof(WeaponThrowAmmo));        
        ID_META_MK_WEAPON_SPREAD   = PushClassLink(typeof(WeaponSpreadAmmo));        
        ID_META_MK_WEAPON_CIRCLE   = PushClassLink(typeof(WeaponCircleAmmo));        
        ID_META_MK_WEAPON_WALL   = PushClassLink(typeof(WeaponWallAmmo));        
        ID_META_MK_WEAPON_SHOTGUN   = PushClassLink(typeof(WeaponShotGun));   
    }
}
