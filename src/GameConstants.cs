/*
 * Holds the static balance tables for equipment and the lookups over them. Each weapon stat is a
 * GameConstantLvl row of five per-level values; rows are gathered into ALL_* arrays whose position
 * is the weapon's id, and GetGunStats picks one level from a row. The min and max helpers scan
 * every weapon MetaEquipmentEnum reports across all five levels, while cars, cargo and costumes
 * use flat values read by id. Static field initializers run in declaration order, so the
 * collecting arrays must stay below the fields they list, or they would capture nulls and zeros.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class GameConstants : ExternalConstants
{
    /// <summary>
    /// With no initializer this stays 0; ALL_COST boxes that 0 at index 12 during class
    /// initialization, and a later assignment here never reaches GetEquipCost.
    /// </summary>
    [NonSerialized]
    public static int CAR_2_COST;
    /// <summary>
    /// Also left at 0 and copied into ALL_COST at index 16 the same way.
    /// </summary>
    [NonSerialized]
    public static int CARGO_1_COST;
    [NonSerialized]
    public static GameConstants instance = new GameConstants();
    [NonSerialized]
    public static double HERO_HP = 100;
    /// <summary>
    /// Weapons are indexed from 0 in the ALL_* arrays, so this first row is index 0 although its
    /// name says 1; the five arguments are levels 0 to 4 as GetGunStats counts them.
    /// </summary>
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_1_P226_COST = new GameConstantLvl(100, 200, 300, 400, 500);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_1_P226_POW = new GameConstantLvl(9, 10, 11, 11, 12);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_1_P226_AMMO_SEC = new GameConstantLvl(36, 36, 36, 36, 36);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_1_P226_MAGS = new GameConstantLvl(16, 18, 20, 22, 25);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_1_P226_FRAME_TO_RELOAD = new GameConstantLvl(22, 22, 22, 22, 22);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_1_P226_ACCURACY = new GameConstantLvl(0.93f, 0.95f, 0.98f, 1f, 1f);
    /// <summary>
    /// Level values are returned as stored, so GetGunCost gives 2000 for level 0 of this row and
    /// 500 for level 1.
    /// </summary>
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_2_BOLTACTION_COST = new GameConstantLvl(2000, 500, 700, 800, 1000);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_2_BOLTACTION_POW = new GameConstantLvl(75, 80, 80, 85, 90);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_2_BOLTACTION_AMMO_SEC = new GameConstantLvl(1, 1, 1, 1, 1);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_2_BOLTACTION_MAGS = new GameConstantLvl(11, 12, 13, 14, 15);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_2_BOLTACTION_FRAME_TO_RELOAD = new GameConstantLvl(50, 50, 50, 50, 50);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_2_BOLTACTION_ACCURACY = new GameConstantLvl(0.97f, 0.98f, 0.99f, 1f, 1f);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_3_2BARREL_COST = new GameConstantLvl(3500, 800, 1000, 1200, 1400);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_3_2BARREL_POW = new GameConstantLvl(24, 26, 28, 31, 34);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_3_2BARREL_AMMO_SEC = new GameConstantLvl(36, 36, 36, 36, 36);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_3_2BARREL_MAGS = new GameConstantLvl(2, 2, 2, 2, 2);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_3_2BARREL_FRAME_TO_RELOAD = new GameConstantLvl(45, 45, 45, 45, 45);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_3_2BARREL_ACCURACY = new GameConstantLvl(1f, 1f, 1f, 1f, 1f);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_4_MAC11_COST = new GameConstantLvl(6000, 1500, 1600, 1800, 2000);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_4_MAC11_POW = new GameConstantLvl(5, 6, 6, 6, 7);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_4_MAC11_AMMO_SEC = new GameConstantLvl(36, 36, 36, 36, 36);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_4_MAC11_MAGS = new GameConstantLvl(55, 60, 62, 65, 70);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_4_MAC11_FRAME_TO_RELOAD = new GameConstantLvl(28, 28, 28, 28, 28);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_4_MAC11_ACCURACY = new GameConstantLvl(0.65f, 0.7f, 0.7f, 0.75f, 0.8f);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_5_SHOTGUN_COST = new GameConstantLvl(9000, 2200, 2400, 2600, 3000);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_5_SHOTGUN_POW = new GameConstantLvl(22, 24, 26, 26, 28);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_5_SHOTGUN_AMMO_SEC = new GameConstantLvl(2, 2, 2, 2, 2);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_5_SHOTGUN_MAGS = new GameConstantLvl(5, 7, 9, 11, 13);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_5_SHOTGUN_FRAME_TO_RELOAD = new GameConstantLvl(75, 75, 75, 75, 75);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_5_SHOTGUN_ACCURACY = new GameConstantLvl(1f, 1f, 1f, 1f, 1f);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_6_AKM_COST = new GameConstantLvl(14000, 3000, 3200, 3600, 4000);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_6_AKM_POW = new GameConstantLvl(20, 22, 25, 25, 27);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_6_AKM_AMMO_SEC = new GameConstantLvl(9, 10, 11, 12, 12);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_6_AKM_MAGS = new GameConstantLvl(25, 28, 30, 35, 40);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_6_AKM_FRAME_TO_RELOAD = new GameConstantLvl(38, 38, 38, 38, 38);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_6_AKM_ACCURACY = new GameConstantLvl(0.75f, 0.8f, 0.85f, 0.85f, 0.9f);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_7_M79_COST = new GameConstantLvl(16000, 4000, 4500, 4800, 5000);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_7_M79_POW = new GameConstantLvl(85, 90, 95, 100, 105);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_7_M79_AMMO_SEC = new GameConstantLvl(36, 36, 36, 36, 36);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_7_M79_MAGS = new GameConstantLvl(1, 1, 1, 1, 1);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_7_M79_FRAME_TO_RELOAD = new GameConstantLvl(48, 48, 48, 48, 48);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_7_M79_ACCURACY = new GameConstantLvl(0.8f, 0.85f, 0.9f, 0.9f, 0.9f);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_8_RPK_COST = new GameConstantLvl(20000, 2500, 3000, 3500, 4000);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_8_RPK_POW = new GameConstantLvl(30, 35, 40, 45, 50);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_8_RPK_AMMO_SEC = new GameConstantLvl(12, 12, 12, 12, 12);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_8_RPK_MAGS = new GameConstantLvl(80, 85, 90, 95, 100);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_8_RPK_FRAME_TO_RELOAD = new GameConstantLvl(38, 38, 38, 38, 38);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_8_RPK_ACCURACY = new GameConstantLvl(0.85f, 0.85f, 0.9f, 0.9f, 0.9f);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_9_CHAYTAC_COST = new GameConstantLvl(25000, 2500, 3000, 3500, 4000);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_9_CHAYTAC_POW = new GameConstantLvl(175, 180, 185, 190, 200);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_9_CHAYTAC_AMMO_SEC = new GameConstantLvl(1, 1, 1, 1, 1);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_9_CHAYTAC_MAGS = new GameConstantLvl(6, 7, 8, 10, 12);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_9_CHAYTAC_FRAME_TO_RELOAD = new GameConstantLvl(50, 50, 50, 50, 50);
    [NonSerialized]
    public static GameConstantLvl SINGLE_GUN_9_CHAYTAC_ACCURACY = new GameConstantLvl(1f, 1f, 1f, 1f, 1f);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_1_50CAL_COST = new GameConstantLvl(20000, 5000, 5500, 6000, 6500);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_1_50CAL_POW = new GameConstantLvl(40, 42, 45, 47, 50);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_1_50CAL_AMMO_SEC = new GameConstantLvl(7, 7, 7, 7, 7);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_1_50CAL_MAGS = new GameConstantLvl(100, 110, 130, 140, 150);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_1_50CAL_FRAME_TO_RELOAD = new GameConstantLvl(83, 83, 83, 83, 83);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_1_50CAL_ACCURACY = new GameConstantLvl(0.86f, 0.87f, 0.88f, 0.89f, 0.9f);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_2_GATLING_COST = new GameConstantLvl(30000, 3000, 4000, 5000, 6000);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_2_GATLING_POW = new GameConstantLvl(10, 12, 13, 14, 15);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_2_GATLING_AMMO_SEC = new GameConstantLvl(36, 36, 36, 36, 36);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_2_GATLING_MAGS = new GameConstantLvl(200, 250, 280, 300, 350);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_2_GATLING_FRAME_TO_RELOAD = new GameConstantLvl(83, 83, 83, 83, 83);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_2_GATLING_ACCURACY = new GameConstantLvl(0.63f, 0.65f, 0.68f, 0.7f, 0.7f);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_3_MK19_COST = new GameConstantLvl(40000, 3000, 4000, 5000, 6000);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_3_MK19_POW = new GameConstantLvl(60, 65, 70, 75, 80);
    /// <summary>
    /// Fractional values such as 1.2 are kept, since GetGunStats returns float.
    /// </summary>
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_3_MK19_AMMO_SEC = new GameConstantLvl(1.2f, 1.5f, 2, 2, 2);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_3_MK19_MAGS = new GameConstantLvl(25, 30, 35, 40, 40);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_3_MK19_FRAME_TO_RELOAD = new GameConstantLvl(83, 83, 83, 83, 83);
    [NonSerialized]
    public static GameConstantLvl BIG_GUN_3_MK19_ACCURACY = new GameConstantLvl(0.9f, 0.9f, 0.9f, 0.9f, 0.9f);
    /// <summary>
    /// Int costs are read through ALL_COST by GetEquipCost rather than GetGunStats; CAR_1_COST is
    /// not listed in ALL_COST, so no index reaches it.
    /// </summary>
    [NonSerialized]
    public static int CAR_1_COST = 100;
    [NonSerialized]
    public static int CAR_3_COST = 10000;
    [NonSerialized]
    public static int CAR_4_COST = 20000;
    [NonSerialized]
    public static int CAR_5_COST = 30000;
    [NonSerialized]
    public static int CARGO_2_COST = 1000;
    [NonSerialized]
    public static int CARGO_3_COST = 5000;
    [NonSerialized]
    public static int CARGO_4_COST = 10000;
    [NonSerialized]
    public static int CARGO_5_COST = 20000;
    /// <summary>
    /// All ten costumes cost 3 and fill ALL_COST indices 21 to 30.
    /// </summary>
    [NonSerialized]
    public static int COSTUME_1_COST = 3;
    [NonSerialized]
    public static int COSTUME_2_COST = 3;
    [NonSerialized]
    public static int COSTUME_3_COST = 3;
    [NonSerialized]
    public static int COSTUME_4_COST = 3;
    [NonSerialized]
    public static int COSTUME_5_COST = 3;
    [NonSerialized]
    public static int COSTUME_6_COST = 3;
    [NonSerialized]
    public static int COSTUME_7_COST = 3;
    [NonSerialized]
    public static int COSTUME_8_COST = 3;
    [NonSerialized]
    public static int COSTUME_9_COST = 3;
    [NonSerialized]
    public static int COSTUME_10_COST = 3;
    /// <summary>
    /// Car hit points are read only by GetCarHp, which has no entry for the first car.
    /// </summary>
    [NonSerialized]
    private static int CAR_2_HP = 100;
    [NonSerialized]
    private static int CAR_3_HP = 200;
    [NonSerialized]
    private static int CAR_4_HP = 300;
    [NonSerialized]
    private static int CAR_5_HP = 500;
    /// <summary>
    /// These bonuses are returned both by GetCargoBonus, matched on equipment ids, and by
    /// GetCashModifier, matched on fixed indices 16 to 20.
    /// </summary>
    [NonSerialized]
    private static float CARGO_2_BONUS = .1f;
    [NonSerialized]
    private static float CARGO_3_BONUS = .2f;
    [NonSerialized]
    private static float CARGO_4_BONUS = .3f;
    [NonSerialized]
    private static float CARGO_5_BONUS = .5f;
    /// <summary>
    /// With no initializer this is 0, so the first cargo gives no bonus.
    /// </summary>
    [NonSerialized]
    private static float CARGO_1_BONUS;

    /// <summary>
    /// Index layout: 0–11 are the twelve weapon cost rows, 12–15 CAR_2 to CAR_5, 16–20 CARGO_1 to
    /// CARGO_5 and 21–30 the ten costumes. The int entries are boxed copies taken once at class
    /// initialization, while the GameConstantLvl entries are shared references. Weapon entries are
    /// rows and the rest are ints, so GetGunCost fits indices 0–11 and GetEquipCost fits 12 and
    /// above.
    /// </summary>
    [NonSerialized]
    private static Array ALL_COST = (Array)(new object[]
    {
        SINGLE_GUN_1_P226_COST,
        SINGLE_GUN_2_BOLTACTION_COST,
        SINGLE_GUN_3_2BARREL_COST,
        SINGLE_GUN_4_MAC11_COST,
        SINGLE_GUN_5_SHOTGUN_COST,
        SINGLE_GUN_6_AKM_COST,
        SINGLE_GUN_7_M79_COST,
        SINGLE_GUN_8_RPK_COST,
        SINGLE_GUN_9_CHAYTAC_COST,
        BIG_GUN_1_50CAL_COST,
        BIG_GUN_2_GATLING_COST,
        BIG_GUN_3_MK19_COST,
        CAR_2_COST,
        CAR_3_COST,
        CAR_4_COST,
        CAR_5_COST,
        CARGO_1_COST,
        CARGO_2_COST,
        CARGO_3_COST,
        CARGO_4_COST,
        CARGO_5_COST,
        COSTUME_1_COST,
        COSTUME_2_COST,
        COSTUME_3_COST,
        COSTUME_4_COST,
        COSTUME_5_COST,
        COSTUME_6_COST,
        COSTUME_7_COST,
        COSTUME_8_COST,
        COSTUME_9_COST,
        COSTUME_10_COST,
    });

    /// <summary>
    /// Same weapon order as the first twelve entries of ALL_COST; every stat array below repeats
    /// it, so a new weapon has to take the same index in each of them.
    /// </summary>
    [NonSerialized]
    private static Array ALL_POW = (Array)(new GameConstantLvl[]
    {
        SINGLE_GUN_1_P226_POW,
        SINGLE_GUN_2_BOLTACTION_POW,
        SINGLE_GUN_3_2BARREL_POW,
        SINGLE_GUN_4_MAC11_POW,
        SINGLE_GUN_5_SHOTGUN_POW,
        SINGLE_GUN_6_AKM_POW,
        SINGLE_GUN_7_M79_POW,
        SINGLE_GUN_8_RPK_POW,
        SINGLE_GUN_9_CHAYTAC_POW,
        BIG_GUN_1_50CAL_POW,
        BIG_GUN_2_GATLING_POW,
        BIG_GUN_3_MK19_POW,
    });

    [NonSerialized]
    private static Array ALL_RATE = (Array)(new GameConstantLvl[]
    {
        SINGLE_GUN_1_P226_AMMO_SEC,
        SINGLE_GUN_2_BOLTACTION_AMMO_SEC,
        SINGLE_GUN_3_2BARREL_AMMO_SEC,
        SINGLE_GUN_4_MAC11_AMMO_SEC,
        SINGLE_GUN_5_SHOTGUN_AMMO_SEC,
        SINGLE_GUN_6_AKM_AMMO_SEC,
        SINGLE_GUN_7_M79_AMMO_SEC,
        SINGLE_GUN_8_RPK_AMMO_SEC,
        SINGLE_GUN_9_CHAYTAC_AMMO_SEC,
        BIG_GUN_1_50CAL_AMMO_SEC,
        BIG_GUN_2_GATLING_AMMO_SEC,
        BIG_GUN_3_MK19_AMMO_SEC,
    });

    [NonSerialized]
    private static Array ALL_MAGS = (Array)(new GameConstantLvl[]
    {
        SINGLE_GUN_1_P226_MAGS,
        SINGLE_GUN_2_BOLTACTION_MAGS,
        SINGLE_GUN_3_2BARREL_MAGS,
        SINGLE_GUN_4_MAC11_MAGS,
        SINGLE_GUN_5_SHOTGUN_MAGS,
        SINGLE_GUN_6_AKM_MAGS,
        SINGLE_GUN_7_M79_MAGS,
        SINGLE_GUN_8_RPK_MAGS,
        SINGLE_GUN_9_CHAYTAC_MAGS,
        BIG_GUN_1_50CAL_MAGS,
        BIG_GUN_2_GATLING_MAGS,
        BIG_GUN_3_MK19_MAGS,
    });

    [NonSerialized]
    private static Array ALL_RELOAD = (Array)(new GameConstantLvl[]
    {
        SINGLE_GUN_1_P226_FRAME_TO_RELOAD,
        SINGLE_GUN_2_BOLTACTION_FRAME_TO_RELOAD,
        SINGLE_GUN_3_2BARREL_FRAME_TO_RELOAD,
        SINGLE_GUN_4_MAC11_FRAME_TO_RELOAD,
        SINGLE_GUN_5_SHOTGUN_FRAME_TO_RELOAD,
        SINGLE_GUN_6_AKM_FRAME_TO_RELOAD,
        SINGLE_GUN_7_M79_FRAME_TO_RELOAD,
        SINGLE_GUN_8_RPK_FRAME_TO_RELOAD,
        SINGLE_GUN_9_CHAYTAC_FRAME_TO_RELOAD,
        BIG_GUN_1_50CAL_FRAME_TO_RELOAD,
        BIG_GUN_2_GATLING_FRAME_TO_RELOAD,
        BIG_GUN_3_MK19_FRAME_TO_RELOAD,
    });

    [NonSerialized]
    private static Array ALL_ACCURACY = (Array)(new GameConstantLvl[]
    {
        SINGLE_GUN_1_P226_ACCURACY,
        SINGLE_GUN_2_BOLTACTION_ACCURACY,
        SINGLE_GUN_3_2BARREL_ACCURACY,
        SINGLE_GUN_4_MAC11_ACCURACY,
        SINGLE_GUN_5_SHOTGUN_ACCURACY,
        SINGLE_GUN_6_AKM_ACCURACY,
        SINGLE_GUN_7_M79_ACCURACY,
        SINGLE_GUN_8_RPK_ACCURACY,
        SINGLE_GUN_9_CHAYTAC_ACCURACY,
        BIG_GUN_1_50CAL_ACCURACY,
        BIG_GUN_2_GATLING_ACCURACY,
        BIG_GUN_3_MK19_ACCURACY,
    });

    public GameConstants() 
    {}

    /// <summary>
    /// Returns one level of a weapon's stat row: lvl 0 reads lvl1 up to lvl 4 reading lvl5.
    /// Example: GetGunStats(ALL_POW, 5, 2) reaches the AKM power row at index 5 and returns its
    /// lvl3 value, 25.
    /// </summary>
    private static float GetGunStats(Array statsArray, int idGun, int lvl)
    {
        GameConstantLvl constLvl = statsArray[idGun] as GameConstantLvl;

        switch (lvl)
        {
            // The default label's position does not matter in a C# switch; any lvl outside 0–4,
            // negatives included, yields 0 without reading a level field.
            default: return 0;
            case 4: return constLvl.lvl5;
            case 3: return constLvl.lvl4;
            case 2: return constLvl.lvl3;
            case 1: return constLvl.lvl2;
            case 0: return constLvl.lvl1;
        }
    }

    /// <summary>
    /// Maps the fixed ALL_COST indices 16–20 to the cargo bonuses without consulting
    /// MetaEquipmentEnum, and returns 0 rather than -1 for any other id. For example
    /// GetCashModifier(19) returns CARGO_4_BONUS, the float 0.3f widened to double.
    /// </summary>
    public static double GetCashModifier(int id)
    {
        switch (id)
        {
            case 16: return CARGO_1_BONUS;
            case 17: return CARGO_2_BONUS;
            case 18: return CARGO_3_BONUS;
            case 19: return CARGO_4_BONUS;
            case 20: return CARGO_5_BONUS;
            default: return 0d;
        }
    }

    /// <summary>
    /// Visits every equipment id MetaEquipmentEnum reports, keeps only MetaEquipWeapon entries and
    /// takes the largest value over levels 0–4. It indexes statsArray by w.id, so weapon ids must
    /// equal the array positions. Starting from 0 means a scan that finds no weapon returns 0.
    /// </summary>
    private static float GetMaxGunStats(Array statsArray)
    {
        float max = 0;

        for (int i = 0; i < MetaEquipmentEnum.getnumEquip(); i++)
        {
            MetaEquipWeapon w = MetaEquipmentEnum.GetFromId(i) as MetaEquipWeapon;

            // Entries that are not MetaEquipWeapon, or ids with no entry, are skipped.
            if (RuntimeServices.EqualityOperator(w, null))
                continue;

            for (int j = 0; j < 5; j++)
                max = Math.max(max, GetGunStats(statsArray, w.id, j));
        }

        return max;
    }

    /// <summary>
    /// Mirrors GetMaxGunStats with a minimum. Casting Double.MaxValue to float gives positive
    /// infinity, so a scan that finds no weapon returns infinity instead of a table value.
    /// </summary>
    private static float GetMinGunStats(Array statsArray)
    {
        float min = (float)Double.MaxValue;

        for (int i = 0; i < MetaEquipmentEnum.getnumEquip(); i++)
        {
            MetaEquipWeapon w = MetaEquipmentEnum.GetFromId(i) as MetaEquipWeapon;

            if (RuntimeServices.EqualityOperator(w, null))
                continue;

            for (int j = 0; j < 5; j++)
                min = Math.min(min, GetGunStats(statsArray, w.id, j));
        }

        return min;
    }

    /// <summary>
    /// When all twelve weapons are enumerated, GetMaxPow returns 200 from the CHAYTAC row's lvl5,
    /// and GetMaxRate returns 36.
    /// </summary>
    public static float GetMaxPow()
    {
        return GetMaxGunStats(ALL_POW);
    }

    public static float GetMaxRate()
    {
        return GetMaxGunStats(ALL_RATE);
    }

    public static float GetMaxMags()
    {
        return GetMaxGunStats(ALL_MAGS);
    }

    public static float GetMaxReload()
    {
        return GetMaxGunStats(ALL_RELOAD);
    }

    public static float GetMaxAccuracy()
    {
        return GetMaxGunStats(ALL_ACCURACY);
    }

    /// <summary>
    /// When all twelve weapons are enumerated, GetMinPow returns 5 from the MAC11 row's lvl1, and
    /// GetMinRate returns 1.
    /// </summary>
    public static float GetMinPow()
    {
        return GetMinGunStats(ALL_POW);
    }

    public static float GetMinRate()
    {
        return GetMinGunStats(ALL_RATE);
    }

    public static float GetMinMags()
    {
        return GetMinGunStats(ALL_MAGS);
    }

    public static float GetMinReload()
    {
        return GetMinGunStats(ALL_RELOAD);
    }

    public static float GetMinAccuracy()
    {
        return GetMinGunStats(ALL_ACCURACY);
    }

    /// <summary>
    /// These per-weapon getters pass idGun straight through as an array index, so idGun must lie in
    /// 0–11 and lvl outside 0–4 returns 0.
    /// </summary>
    public static float GetGunCost(int idGun, int lvl)
    {
        return GetGunStats(ALL_COST, idGun, lvl);
    }

    public static float GetGunPow(int idGun, int lvl)
    {
        return GetGunStats(ALL_POW, idGun, lvl);
    }

    public static float GetGunRate(int idGun, int lvl)
    {
        return GetGunStats(ALL_RATE, idGun, lvl);
    }

    public static float GetGunMags(int idGun, int lvl)
    {
        return GetGunStats(ALL_MAGS, idGun, lvl);
    }

    public static float GetGunReload(int idGun, int lvl)
    {
        return GetGunStats(ALL_RELOAD, idGun, lvl);
    }

    public static float GetGunAccuracy(int idGun, int lvl)
    {
        return GetGunStats(ALL_ACCURACY, idGun, lvl);
    }

    /// <summary>
    /// Reads an ALL_COST entry as a boxed int, which fits indices 12–30; e.g. GetEquipCost(13)
    /// returns 10000, the CAR_3 cost captured at initialization.
    /// </summary>
    public static int GetEquipCost(int idEquip)
    {
        return RuntimeServices.UnboxInt32(ALL_COST[idEquip]);
    }

    /// <summary>
    /// Compares against the ids MetaEquipmentEnum gives each car rather than ALL_COST positions;
    /// any other id, the first car included, gets -1.
    /// </summary>
    public static int GetCarHp(int idCar)
    {
        if (idCar == MetaEquipmentEnum.CAR_2.id) return CAR_2_HP;
        if (idCar == MetaEquipmentEnum.CAR_3.id) return CAR_3_HP;
        if (idCar == MetaEquipmentEnum.CAR_4.id) return CAR_4_HP;
        if (idCar == MetaEquipmentEnum.CAR_5.id) return CAR_5_HP;
        return -1;
    }

    /// <summary>
    /// CARGO_1 matches and returns its bonus of 0, while an id that matches no cargo returns -1.
    /// </summary>
    public static float GetCargoBonus(int idCargo)
    {
        if (idCargo == MetaEquipmentEnum.CARGO_1.id) return CARGO_1_BONUS;
        if (idCargo == MetaEquipmentEnum.CARGO_2.id) return CARGO_2_BONUS;
        if (idCargo == MetaEquipmentEnum.CARGO_3.id) return CARGO_3_BONUS;
        if (idCargo == MetaEquipmentEnum.CARGO_4.id) return CARGO_4_BONUS;
        if (idCargo == MetaEquipmentEnum.CARGO_5.id) return CARGO_5_BONUS;
        return -1;
    }
}
