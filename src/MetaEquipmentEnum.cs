/*
 * Builds a fixed, static catalogue of equipment once, in the static constructor, and offers lookup
 * by id, the catalogue size and type-preserving copies. Each catalogued item takes the next value
 * of _id as its id and is handed _allEquip. GetFromId reads _allEquip back at that id, so lookups
 * depend on every item sitting at the index equal to its id. EQUIP_NULL and the enemy weapons get
 * negative ids and no list instead, which keeps them out of the count and out of id lookup. Clone
 * builds detached copies of an item that are handed no list.
 */
using System;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class MetaEquipmentEnum : Object
{
    [NonSerialized()]
    private static Array _allEquip;

    [NonSerialized()]
    private static int _id;

    [NonSerialized()]
    public static MetaEquipment EQUIP_NULL;

    [NonSerialized()]
    public static MetaEquipWeapon SINGLE_GUN_1_1HAND_P226;

    [NonSerialized()]
    public static MetaEquipWeapon SINGLE_GUN_2_2HANDS_BOLTACTION;

    [NonSerialized()]
    public static MetaEquipWeapon SINGLE_GUN_3_1HAND_2BARREL;

    [NonSerialized()]
    public static MetaEquipWeapon SINGLE_GUN_4_1HAND_MAC11;

    [NonSerialized()]
    public static MetaEquipWeapon SINGLE_GUN_5_2HANDS_SHOTGUN;

    [NonSerialized()]
    public static MetaEquipWeapon SINGLE_GUN_6_2HANDS_AKM;

    [NonSerialized()]
    public static MetaEquipWeapon SINGLE_GUN_7_2HANDS_M79;

    [NonSerialized()]
    public static MetaEquipWeapon SINGLE_GUN_8_2HANDS_RPK;

    [NonSerialized()]
    public static MetaEquipWeapon SINGLE_GUN_9_2HANDS_CHAYTAC;

    [NonSerialized()]
    public static MetaEquipWeapon BIG_GUN_1_BIG_50CAL;

    [NonSerialized()]
    public static MetaEquipWeapon BIG_GUN_2_BIG_GATLING;

    [NonSerialized()]
    public static MetaEquipWeapon BIG_GUN_3_BIG_MK19;

    /// <summary>
    /// The enemy weapons below are built with ids -1 to -5 and no list, so GetFromId cannot reach
    /// them and they do not count toward getnumEquip.
    /// </summary>
    [NonSerialized()]
    public static MetaEquipWeapon ENEMY_SMALL_GUN_CARABIN;

    [NonSerialized()]
    public static MetaEquipWeapon ENEMY_SMALL_GUN_UZI;

    [NonSerialized()]
    public static MetaEquipWeapon ENEMY_SMALL_GUN_COCKTAIL;

    [NonSerialized()]
    public static MetaEquipWeapon ENEMY_SMALL_GUN_MINIBOSS;

    [NonSerialized()]
    public static MetaEquipWeapon ENEMY_SMALL_GUN_BOSS1;

    [NonSerialized()]
    public static MetaEquipCar CAR_2;

    [NonSerialized()]
    public static MetaEquipCar CAR_3;

    [NonSerialized()]
    public static MetaEquipCar CAR_4;

    [NonSerialized()]
    public static MetaEquipCar CAR_5;

    [NonSerialized()]
    public static MetaEquipCargo CARGO_1;

    [NonSerialized()]
    public static MetaEquipCargo CARGO_2;

    [NonSerialized()]
    public static MetaEquipCargo CARGO_3;

    [NonSerialized()]
    public static MetaEquipCargo CARGO_4;

    [NonSerialized()]
    public static MetaEquipCargo CARGO_5;

    [NonSerialized()]
    public static MetaEquipCostume COSTUME_1;

    [NonSerialized()]
    public static MetaEquipCostume COSTUME_2;

    [NonSerialized()]
    public static MetaEquipCostume COSTUME_3;

    [NonSerialized()]
    public static MetaEquipCostume COSTUME_4;

    [NonSerialized()]
    public static MetaEquipCostume COSTUME_5;

    [NonSerialized()]
    public static MetaEquipCostume COSTUME_6;

    [NonSerialized()]
    public static MetaEquipCostume COSTUME_7;

    [NonSerialized()]
    public static MetaEquipCostume COSTUME_8;

    [NonSerialized()]
    public static MetaEquipCostume COSTUME_9;

    [NonSerialized()]
    public static MetaEquipCostume COSTUME_10;

    /// <summary>
    /// Valid ids run from 0 to getnumEquip() - 1; with the order in the static constructor, 0 is
    /// SINGLE_GUN_1_1HAND_P226 and 30 is COSTUME_10. The negative ids of EQUIP_NULL and the enemy
    /// weapons have no entry here.
    /// </summary>
    public static MetaEquipment GetFromId(int id)
    {
        return ((MetaEquipment)_allEquip[id]);
    }

    /// <summary>
    /// Returns 31 after the static constructor: 9 single guns, 3 big guns, 4 cars, 5 cargo and 10
    /// costumes.
    /// </summary>
    public static int getnumEquip()
    {
        return _id;
    }

    /// <summary>
    /// Ids follow statement order, so inserting or moving a line that uses _id++ shifts the id of
    /// every item after it; for example CAR_2 gets 12 because twelve catalogued weapons precede it.
    /// The fifth argument is the value Clone later copies as iconFrame.
    /// </summary>
    static MetaEquipmentEnum()
    {
        // Must exist before the first catalogued item is constructed, since each one is handed
        // this list.
        _allEquip = new Array();
        EQUIP_NULL = new MetaEquipment(-1, null, -1, false, 1);
        SINGLE_GUN_1_1HAND_P226 = new MetaEquipWeapon(_id++, _allEquip, DM_TextFactory.ID_SINGLE_GUN_1, false, 1, true);
        SINGLE_GUN_2_2HANDS_BOLTACTION = new MetaEquipWeapon(_id++, _allEquip, DM_TextFactory.ID_SINGLE_GUN_2, false, 2, true);
        SINGLE_GUN_3_1HAND_2BARREL = new MetaEquipWeapon(_id++, _allEquip, DM_TextFactory.ID_SINGLE_GUN_3, false, 3, true);
        SINGLE_GUN_4_1HAND_MAC11 = new MetaEquipWeapon(_id++, _allEquip, DM_TextFactory.ID_SINGLE_GUN_4, false, 4, false);
        SINGLE_GUN_5_2HANDS_SHOTGUN = new MetaEquipWeapon(_id++, _allEquip, DM_TextFactory.ID_SINGLE_GUN_5, false, 5, true);
        SINGLE_GUN_6_2HANDS_AKM = new MetaEquipWeapon(_id++, _allEquip, DM_TextFactory.ID_SINGLE_GUN_6, false, 6, false);
        SINGLE_GUN_7_2HANDS_M79 = new MetaEquipWeapon(_id++, _allEquip, DM_TextFactory.ID_SINGLE_GUN_7, false, 7, true);
        SINGLE_GUN_8_2HANDS_RPK = new MetaEquipWeapon(_id++, _allEquip, DM_TextFactory.ID_SINGLE_GUN_8, false, 8, false);
        SINGLE_GUN_9_2HANDS_CHAYTAC = new MetaEquipWeapon(_id++, _allEquip, DM_TextFactory.ID_SINGLE_GUN_9, false, 9, true);
        BIG_GUN_1_BIG_50CAL = new MetaEquipWeapon(_id++, _allEquip, DM_TextFactory.ID_BIG_GUN_1, false, 11, false);
        BIG_GUN_2_BIG_GATLING = new MetaEquipWeapon(_id++, _allEquip, DM_TextFactory.ID_BIG_GUN_2, false, 12, false);
        BIG_GUN_3_BIG_MK19 = new MetaEquipWeapon(_id++, _allEquip, DM_TextFactory.ID_BIG_GUN_3, false, 13, false);
        // These five lines do not use _id++, so they leave the counter unchanged and the cars
        // still number from 12.
        ENEMY_SMALL_GUN_CARABIN = new MetaEquipWeapon(-1, null, -1, false, 1);
        ENEMY_SMALL_GUN_UZI = new MetaEquipWeapon(-2, null, -1, false, 1);
        ENEMY_SMALL_GUN_COCKTAIL = new MetaEquipWeapon(-3, null, -1, false, 1);
        ENEMY_SMALL_GUN_MINIBOSS = new MetaEquipWeapon(-4, null, -1, false, 1);
        ENEMY_SMALL_GUN_BOSS1 = new MetaEquipWeapon(-5, null, -1, false, 1);
        CAR_2 = new MetaEquipCar(_id++, _allEquip, DM_TextFactory.ID_CAR_2, false, 18);
        CAR_3 = new MetaEquipCar(_id++, _allEquip, DM_TextFactory.ID_CAR_3, false, 19);
        CAR_4 = new MetaEquipCar(_id++, _allEquip, DM_TextFactory.ID_CAR_4, false, 20);
        CAR_5 = new MetaEquipCar(_id++, _allEquip, DM_TextFactory.ID_CAR_5, false, 21);
        CARGO_1 = new MetaEquipCargo(_id++, _allEquip, DM_TextFactory.ID_CARGO_2, false, 24);
        CARGO_2 = new MetaEquipCargo(_id++, _allEquip, DM_TextFactory.ID_CARGO_2, false, 25);
        CARGO_3 = new MetaEquipCargo(_id++, _allEquip, DM_TextFactory.ID_CARGO_3, false, 26);
        CARGO_4 = new MetaEquipCargo(_id++, _allEquip, DM_TextFactory.ID_CARGO_4, false, 27);
        CARGO_5 = new MetaEquipCargo(_id++, _allEquip, DM_TextFactory.ID_CARGO_5, false, 28);
        COSTUME_1 = new MetaEquipCostume(_id++, _allEquip, DM_TextFactory.ID_COSTUME_1, false, 30);
        COSTUME_2 = new MetaEquipCostume(_id++, _allEquip, DM_TextFactory.ID_COSTUME_2, false, 31);
        COSTUME_3 = new MetaEquipCostume(_id++, _allEquip, DM_TextFactory.ID_COSTUME_3, false, 32);
        COSTUME_4 = new MetaEquipCostume(_id++, _allEquip, DM_TextFactory.ID_COSTUME_4, false, 33);
        COSTUME_5 = new MetaEquipCostume(_id++, _allEquip, DM_TextFactory.ID_COSTUME_5, false, 34);
        COSTUME_6 = new MetaEquipCostume(_id++, _allEquip, DM_TextFactory.ID_COSTUME_6, false, 35);
        COSTUME_7 = new MetaEquipCostume(_id++, _allEquip, DM_TextFactory.ID_COSTUME_7, false, 36);
        COSTUME_8 = new MetaEquipCostume(_id++, _allEquip, DM_TextFactory.ID_COSTUME_8, false, 37);
        COSTUME_9 = new MetaEquipCostume(_id++, _allEquip, DM_TextFactory.ID_COSTUME_9, false, 38);
        COSTUME_10 = new MetaEquipCostume(_id++, _allEquip, DM_TextFactory.ID_COSTUME_10, false, 39);
    }

    public MetaEquipmentEnum()
    {
        return;
    }

    /// <summary>
    /// Picks the constructor from the runtime subclass. The checks are independent ifs, so the last
    /// matching one decides. Anything that is none of the four subclasses, including null and
    /// EQUIP_NULL itself, yields the shared EQUIP_NULL instance rather than a new object. The copy
    /// keeps id, titleId, isPremium and iconFrame but is given a null list.
    /// </summary>
    public static MetaEquipment Clone(MetaEquipment metaEquip)
    {
        MetaEquipment metaEquipCopy = EQUIP_NULL;
        if (metaEquip is MetaEquipCar)
        {
            metaEquipCopy = new MetaEquipCar(metaEquip.id, null, metaEquip.titleId, metaEquip.isPremium, metaEquip.iconFrame);
        }

        if (metaEquip is MetaEquipCargo)
        {
            metaEquipCopy = new MetaEquipCargo(metaEquip.id, null, metaEquip.titleId, metaEquip.isPremium, metaEquip.iconFrame);
        }

        if (metaEquip is MetaEquipCostume)
        {
            metaEquipCopy = new MetaEquipCostume(metaEquip.id, null, metaEquip.titleId, metaEquip.isPremium, metaEquip.iconFrame);
        }

        if (metaEquip is MetaEquipWeapon)
        {
            metaEquipCopy = new MetaEquipWeapon(metaEquip.id, null, metaEquip.titleId, metaEquip.isPremium, metaEquip.iconFrame);
        }

        return (metaEquipCopy);
    }
}
