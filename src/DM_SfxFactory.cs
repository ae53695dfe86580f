/*
 * Registers this game's sound effect and music classes with the base factory. A sound with a
 * single version keeps its id in its own static field. A sound with several interchangeable
 * variants is registered as a group, and the group's ids go into a private array. The static
 * getters then return one id picked at random from a group, so repeated shots or hits do not
 * always sound the same. AddGameClass fills everything; before it runs, the single ids are 0 and
 * the four arrays are null.
 */
using System;
[Serializable]
public class DM_SfxFactory : ObjectFactory
{
    [System.NonSerialized]
    public static int ID_SFX_CASH;
    [System.NonSerialized]
    public static int ID_SFX_MOTO_DEAD;
    [System.NonSerialized]
    public static int ID_SFX_18ROUE_IDLE;
    [System.NonSerialized]
    public static int ID_SFX_SHOTGUN_RELOAD;
    [System.NonSerialized]
    public static int ID_SFX_HELICO_IDLE;
    [System.NonSerialized]
    public static int ID_SFX_CRINK_BIG_RIFLE;
    [System.NonSerialized]
    public static int ID_SFX_MOTO_IN;
    [System.NonSerialized]
    public static int ID_SFX_RELOAD_SHOTGUN_FULL;
    [System.NonSerialized]
    public static int ID_SFX_WEAPON_9;
    [System.NonSerialized]
    public static int ID_SFX_FLYER_INIT;
    [System.NonSerialized]
    public static int ID_SFX_WEAPON_AK;
    [System.NonSerialized]
    public static int ID_SFX_WEAPON_1;
    [System.NonSerialized]
    public static int ID_SFX_WEAPON_GATLING;
    [System.NonSerialized]
    public static int ID_SFX_ROBOT_DIE;
    [System.NonSerialized]
    public static int ID_SFX_ROBOT_ATTACK;
    [System.NonSerialized]
    public static int ID_SFX_WEAPON_4;
    [System.NonSerialized]
    public static int ID_SFX_ROBOT_BEAM;
    [System.NonSerialized]
    public static int ID_SFX_WEAPON_9MM;
    [System.NonSerialized]
    public static int ID_SFX_ROBOT_RUN;
    [System.NonSerialized]
    public static int ID_SFX_WEAPON_CANON_2;
    [System.NonSerialized]
    public static int ID_SFX_ROCKET_LAUNCH;
    [System.NonSerialized]
    public static int ID_SFX_RELOAD_CLIP;
    [System.NonSerialized]
    public static int ID_SFX_WEAPON_50CAL;
    [System.NonSerialized]
    public static int ID_SFX_EXPLOSION1;
    [System.NonSerialized]
    public static int ID_SFX_WEAPON_BOLTACTION;
    [System.NonSerialized]
    public static int ID_SFX_WEAPON_CANON_1;
    [System.NonSerialized]
    public static int ID_SFX_HELICO_HELLFIRE;
    [System.NonSerialized]
    public static int ID_SFX_TARGET_LOCKON;
    [System.NonSerialized]
    public static int ID_SFX_MOTO_IDLE;
    [System.NonSerialized]
    public static int ID_SFX_CAR_LAND;
    [System.NonSerialized]
    public static int ID_SFX_WEAPON_MAC11;
    [System.NonSerialized]
    public static int ID_MUSIC_BOSS;
    [System.NonSerialized]
    public static int ID_MUSIC_MENU;
    [System.NonSerialized]
    public static int ID_MUSIC_INGAME1;
    [System.NonSerialized]
    public static int ID_MUSIC_INGAME2;

    /// <summary>
    /// Variant id lists, filled by PushClassLinks: six ricochets, three enemy hits, four whizzes
    /// and three explosions.
    /// </summary>
    private static UnityScript.Lang.Array _ricochets;
    private static UnityScript.Lang.Array _ennemyHits;
    private static UnityScript.Lang.Array _whizs;
    private static UnityScript.Lang.Array _explosions;

    /// <summary>
    /// Utils.PickRandomIn picks one entry of the ricochet ids; the cast back to int is needed
    /// because the UnityScript array holds untyped values.
    /// </summary>
    public static int getrandomRicochet()
    {
        return (int)Utils.PickRandomIn(_ricochets);
    }

    /// <summary>
    /// Same as the ricochet getter, over the three enemy-hit ids.
    /// </summary>
    public static int getrandomEnnemyHit()
    {
        return (int)Utils.PickRandomIn(_ennemyHits);
    }

    /// <summary>
    /// Same as the ricochet getter, over the four whiz ids.
    /// </summary>
    public static int getrandomWhiz()
    {
        return (int)Utils.PickRandomIn(_whizs);
    }

    /// <summary>
    /// Same as the ricochet getter, over the three explosion ids.
    /// </summary>
    public static int getrandomExplosion()
    {
        return (int)Utils.PickRandomIn(_explosions);
    }

    /// <summary>
    /// Registers each class in the order given and collects the ids in that same order, so entry i
    /// of the result is the id of classRefs[i]; an empty call returns an empty array.
    /// </summary>
    private UnityScript.Lang.Array PushClassLinks(params Type[] classRefs)
    {
        UnityScript.Lang.Array ids = new UnityScript.Lang.Array();
        foreach (Type classRef in classRefs) ids.push(PushClassLink(classRef));
        return ids;
    }

    protected override void AddGameClass()
    {
        // The base registrations are pushed before this game's sounds.
        base.AddGameClass();
        ID_SFX_CASH = PushClassLink(typeof(SFX_CASH));
        ID_SFX_MOTO_DEAD = PushClassLink(typeof(SFX_MOTO_DEAD));
        ID_SFX_18ROUE_IDLE = PushClassLink(typeof(SFX_18ROUE_IDLE));
        ID_SFX_SHOTGUN_RELOAD = PushClassLink(typeof(SFX_SHOTGUN_RELOAD));
        ID_SFX_HELICO_IDLE = PushClassLink(typeof(SFX_HELICO_IDLE));
        ID_SFX_CRINK_BIG_RIFLE = PushClassLink(typeof(SFX_CRINK_BIG_RIFLE));
        ID_SFX_MOTO_IN = PushClassLink(typeof(SFX_MOTO_IN));
        ID_SFX_RELOAD_SHOTGUN_FULL = PushClassLink(typeof(SFX_RELOAD_SHOTGUN_FULL));
        ID_SFX_WEAPON_9 = PushClassLink(typeof(SFX_WEAPON_9));
        ID_SFX_FLYER_INIT = PushClassLink(typeof(SFX_FLYER_INIT));
        ID_SFX_WEAPON_AK = PushClassLink(typeof(SFX_WEAPON_AK));
        ID_SFX_WEAPON_1 = PushClassLink(typeof(SFX_WEAPON_1));
        ID_SFX_WEAPON_GATLING = PushClassLink(typeof(SFX_WEAPON_GATLING));
        ID_SFX_ROBOT_DIE = PushClassLink(typeof(SFX_ROBOT_DIE));
        ID_SFX_ROBOT_ATTACK = PushClassLink(typeof(SFX_ROBOT_ATTACK));
        ID_SFX_WEAPON_4 = PushClassLink(typeof(SFX_WEAPON_4));
        ID_SFX_ROBOT_BEAM = PushClassLink(typeof(SFX_ROBOT_BEAM));
        ID_SFX_WEAPON_9MM = PushClassLink(typeof(SFX_WEAPON_9MM));
        ID_SFX_ROBOT_RUN = PushClassLink(typeof(SFX_ROBOT_RUN));
        ID_SFX_WEAPON_CANON_2 = PushClassLink(typeof(SFX_WEAPON_CANON_2));
        ID_SFX_ROCKET_LAUNCH = PushClassLink(typeof(SFX_ROCKET_LAUNCH));
        ID_SFX_RELOAD_CLIP = PushClassLink(typeof(SFX_RELOAD_CLIP));
        ID_SFX_WEAPON_50CAL = PushClassLink(typeof(SFX_WEAPON_50CAL));
        // SFX_EXPLOSION1 is pushed again inside the explosion group below, so that group's first
        // id comes from a separate PushClassLink call.
        ID_SFX_EXPLOSION1 = PushClassLink(typeof(SFX_EXPLOSION1));
        ID_SFX_WEAPON_BOLTACTION = PushClassLink(typeof(SFX_WEAPON_BOLTACTION));
        ID_SFX_WEAPON_CANON_1 = PushClassLink(typeof(SFX_WEAPON_CANON_1));
        ID_SFX_HELICO_HELLFIRE = PushClassLink(typeof(SFX_HELICO_HELLFIRE));
        ID_SFX_TARGET_LOCKON = PushClassLink(typeof(SFX_TARGET_LOCKON));
        ID_SFX_MOTO_IDLE = PushClassLink(typeof(SFX_MOTO_IDLE));
        // The car-landing id is bound to SFX_CAR_LANDING, whose name differs from the field's.
        ID_SFX_CAR_LAND = PushClassLink(typeof(SFX_CAR_LANDING));
        ID_SFX_WEAPON_MAC11 = PushClassLink(typeof(SFX_WEAPON_MAC11));
        // The four music tracks go through the same factory as the sound effects and get ids in
        // the same way.
        ID_MUSIC_BOSS = PushClassLink(typeof(MUSIC_BOSS));
        ID_MUSIC_MENU = PushClassLink(typeof(MUSIC_MENU));
        ID_MUSIC_INGAME1 = PushClassLink(typeof(MUSIC_INGAME1));
        ID_MUSIC_INGAME2 = PushClassLink(typeof(MUSIC_INGAME2));
        // The groups are built last; within each group, the order of the types is the order of the
        // ids in its array.
        _ricochets = PushClassLinks(typeof(SFX_AMMO_RICOCHET_1), typeof(SFX_AMMO_RICOCHET_2), typeof(SFX_AMMO_RICOCHET_3), typeof(SFX_AMMO_RICOCHET_4), typeof(SFX_AMMO_RICOCHET_5), typeof(SFX_AMMO_RICOCHET_6));
        _ennemyHits = PushClassLinks(typeof(SFX_ENNEMY_HITED_1), typeof(SFX_ENNEMY_HITED_2), typeof(SFX_ENEMY_HIT3));
        _whizs = PushClassLinks(typeof(SFX_AMMO_WHIZ_1), typeof(SFX_AMMO_WHIZ_2), typeof(SFX_AMMO_WHIZ_3), typeof(SFX_AMMO_WHIZ_4));
        _explosions = PushClassLinks(typeof(SFX_EXPLOSION1), typeof(SFX_EXPLOSION2), typeof(SFX_EXPLOSON_BIG));
    }
}
