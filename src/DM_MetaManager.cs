/*
 * Registers the game's meta-data classes with a factory and builds preconfigured meta objects for
 * actors, weapons, enemies, bosses, items and levels. DM_MetaFactory's constructor links each
 * class and stores the id it gets back in a static field. DM_MetaManager passes those ids to the
 * base CreateMetaData, which instantiates the linked class, and casts the result to the expected
 * type. Every enemy and boss builder goes through CreateCustomMetaMKActor with zero velocity, the
 * enemy team aimed at the ally team, and the action layer's meta layer; the behavior either comes
 * from the caller or is built here. The factory must be constructed before any builder reads the
 * ids.
 */
using System;

[Serializable]
public class DM_MetaFactory : MetaFactory
{
    /// <summary>
    /// These ids hold 0, the int default, until a DM_MetaFactory is constructed. Because they are
    /// static, each new factory overwrites them with the ids it received, and every manager reads
    /// the latest values.
    /// </summary>
    [NonSerialized]
    public static int ID_META_MK_ACTOR;
    [NonSerialized]
    public static int ID_META_MK_HERO;
    [NonSerialized]
    public static int ID_META_MK_ENEMY;
    [NonSerialized]
    public static int ID_META_MK_SMALL_VEHICLE;
    [NonSerialized]
    public static int ID_META_MK_KAMIKAZE;
    [NonSerialized]
    public static int ID_META_MK_RAPTOR;
    [NonSerialized]
    public static int ID_META_MK_WEAPON;
    [NonSerialized]
    public static int ID_META_MK_WEAPON_SPREAD;
    [NonSerialized]
    public static int ID_META_MK_WEAPON_CIRCLE;
    [NonSerialized]
    public static int ID_META_MK_WEAPON_WALL;
    [NonSerialized]
    public static int ID_META_MK_MINI_BOSS;
    [NonSerialized]
    public static int ID_META_MK_BOSS;
    [NonSerialized]
    public static int ID_META_MK_BOSS_18ROUE;
    [NonSerialized]
    public static int ID_META_DM_LEVEL;

    /// <summary>
    /// Each id is whatever PushClassLink returns for that class. The registration order differs
    /// from the declaration order: the level class is linked between the boss classes and the
    /// kamikaze class. The builders below read only these fields, never literal numbers, so
    /// reordering these lines keeps each field paired with its class.
    /// </summary>
    public DM_MetaFactory()
    {
        ID_META_MK_ACTOR = PushClassLink(typeof(MetaMKActor));
        ID_META_MK_HERO = PushClassLink(typeof(MetaMKHero));
        ID_META_MK_ENEMY = PushClassLink(typeof(MetaEnemy));
        ID_META_MK_SMALL_VEHICLE = PushClassLink(typeof(MetaSmallVehicleEnemy));
        ID_META_MK_MINI_BOSS = PushClassLink(typeof(MetaMinibossEnemy));
        ID_META_MK_BOSS = PushClassLink(typeof(MetaEnemyBoss));
        ID_META_MK_BOSS_18ROUE = PushClassLink(typeof(MetaEnemyBoss18Roue));
        ID_META_DM_LEVEL = PushClassLink(typeof(DM_MetaLevel));
        ID_META_MK_KAMIKAZE = PushClassLink(typeof(MetaKamikazeEnemy));
        ID_META_MK_RAPTOR = PushClassLink(typeof(MetaRaptorEnemy));
        ID_META_MK_WEAPON = PushClassLink(typeof(MetaMKWeapon));
        ID_META_MK_WEAPON_SPREAD = PushClassLink(typeof(MetaMKWeaponSpread));
        ID_META_MK_WEAPON_CIRCLE = PushClassLink(typeof(MetaMKWeaponCircle));
        ID_META_MK_WEAPON_WALL = PushClassLink(typeof(MetaMKWeaponWall));
    }
}

[Serializable]
public class DM_MetaManager : MetaManager
{       
    /// <summary>
    /// Forwards to the base constructor. That constructor stores the context and the factory, and
    /// makes this object the one that getinstance and gettypedInstance return.
    /// </summary>
    public DM_MetaManager(Game context, MetaFactory metaFactory)
        : base(context, metaFactory)
    {
    }

    /// <summary>
    /// Central builder for every enemy, boss and item method below. It asks the factory for a fresh
    /// object of the class registered under metaDataFactoryId, then fills position, hit points,
    /// velocity, teams, behavior and layer. logicInstanceFactoryId is stored separately as
    /// instanceType, so one meta class can serve several logic ids. For example, the small-vehicle
    /// class is used with both ID_ENEMY_SMALL_VEHICLE and ID_ENEMY_SMALL_VEHICLE_BOSS1.
    /// </summary>
    public virtual MetaMKActor CreateCustomMetaMKActor(int metaDataFactoryId, int logicInstanceFactoryId, int px, int py, int hp, int vx, int vy, int team, int targetTeam, MetaLayer metaLayer, MetaBehavior metaBehavior)
    {
        // The as cast yields null when the registered class is not a MetaMKActor, and the next
        // assignment then throws a NullReferenceException. The same holds for the as casts in the
        // typed builders below.
        var metaMKActor = CreateMetaData(metaDataFactoryId) as MetaMKActor;

        metaMKActor.instanceType = logicInstanceFactoryId;        

        metaMKActor.hp = hp;
        metaMKActor.x = px;
        metaMKActor.y = py;
        metaMKActor.vx = vx;
        metaMKActor.vy = vy;

        metaMKActor.team = team;
        metaMKActor.targetTeam = targetTeam;

        // metaBehavior may be null; CreateMetaDMItem passes null here.
        metaMKActor.metaBehavior = metaBehavior;

        metaMKActor.metaLayer = metaLayer;

        return metaMKActor;
    }

    /// <summary>
    /// The weapon builders only create and Init the object. No weapon setting is assigned here.
    /// </summary>
    public virtual MetaMKWeapon CreateMetaMKWeapon()
    {
        return CreateMetaData(DM_MetaFactory.ID_META_MK_WEAPON) as MetaMKWeapon;
    }

    public virtual MetaMKWeaponSpread CreateMetaMKWeaponSpread()
    {
        return CreateMetaData(DM_MetaFactory.ID_META_MK_WEAPON_SPREAD) as MetaMKWeaponSpread;
    }

    public virtual MetaMKWeaponCircle CreateMetaMKWeaponCircle()
    {
        return CreateMetaData(DM_MetaFactory.ID_META_MK_WEAPON_CIRCLE) as MetaMKWeaponCircle;
    }

    public virtual MetaMKWeaponWall CreateMetaMKWeaponWall()
    {
        return CreateMetaData(DM_MetaFactory.ID_META_MK_WEAPON_WALL) as MetaMKWeaponWall;
    }

    /// <summary>
    /// Standard small-vehicle enemy. The actor is placed 650 below the given x while y is kept: for
    /// x = 1000 the stored x is 350. The same hp value fills the generic hp and both bike fields,
    /// so bikeMaxhp equals bikehp at creation.
    /// </summary>
    public virtual MetaSmallVehicleEnemy CreateMetaSmallVehicleEnemy(int hp, MetaMKWeapon metaWeapon, int x, int y, MetaBehavior metaBehavior)
    {   
        var metaSV = CreateCustomMetaMKActor(DM_MetaFactory.ID_META_MK_SMALL_VEHICLE, 
                                      DM_EnemyFactory.ID_ENEMY_SMALL_VEHICLE, 
                                      x-650,
                                      y,
                                      hp,                                      
                                      0,
                                      0,
                                      context.teamFactory.ENEMY1_TEAM,
                                      context.teamFactory.ALLY1_TEAM,
                                      context.actionLayer.metaLayer,
                                      metaBehavior) as MetaSmallVehicleEnemy;
        metaSV.metaWeapon = metaWeapon;                                      
        // Chained assignment: bikehp receives hp, then bikeMaxhp receives that same value.
        metaSV.bikeMaxhp = metaSV.bikehp = hp;
        return metaSV;
    }

    /// <summary>
    /// Same as CreateMetaSmallVehicleEnemy, including the 650 shift and the hp handling. The one
    /// difference is the logic id, ID_ENEMY_SMALL_VEHICLE_BOSS1; the meta class stays the
    /// small-vehicle one.
    /// </summary>
    public virtual MetaSmallVehicleEnemy CreateMetaSmallVehicleEnemyBoss1(int hp, MetaMKWeapon metaWeapon, int x, int y, MetaBehavior metaBehavior)
    {   
        var metaSV = CreateCustomMetaMKActor(DM_MetaFactory.ID_META_MK_SMALL_VEHICLE, 
                                      DM_EnemyFactory.ID_ENEMY_SMALL_VEHICLE_BOSS1, 
                                      x-650,
                                      y,
                                      hp,                                      
                                      0,
                                      0,
                                      context.teamFactory.ENEMY1_TEAM,
                                      context.teamFactory.ALLY1_TEAM,
                                      context.actionLayer.metaLayer,
                                      metaBehavior) as MetaSmallVehicleEnemy;
        metaSV.metaWeapon = metaWeapon;                                      
        metaSV.bikeMaxhp = metaSV.bikehp = hp;
        return metaSV;
    }

    /// <summary>
    /// Raptor enemy: the raptor meta class and logic id, with the same 650 shift and bike hp setup
    /// as the small vehicle.
    /// </summary>
    public virtual MetaRaptorEnemy CreateMetaRaptorEnemy(int hp, MetaMKWeapon metaWeapon, int x, int y, MetaBehavior metaBehavior)
    {   
        var metaSV = CreateCustomMetaMKActor(DM_MetaFactory.ID_META_MK_RAPTOR, 
                                      DM_EnemyFactory.ID_ENEMY_RAPTOR, 
                                      x-650,
                                      y,
                                      hp,                                      
                                      0,
                                      0,
                                      context.teamFactory.ENEMY1_TEAM,
                                      context.teamFactory.ALLY1_TEAM,
                                      context.actionLayer.metaLayer,
                                      metaBehavior) as MetaRaptorEnemy;
        metaSV.metaWeapon = metaWeapon;                                      
        metaSV.bikeMaxhp = metaSV.bikehp = hp;
        return metaSV;
    }

    /// <summary>
    /// Kamikaze enemy: the kamikaze meta class and logic id, with the same 650 shift and bike hp
    /// setup as the small vehicle.
    /// </summary>
    public virtual MetaKamikazeEnemy CreateMetaKamikazeEnemy(int hp, MetaMKWeapon metaWeapon, int x, int y, MetaBehavior metaBehavior)
    {   
        var metaSV = CreateCustomMetaMKActor(DM_MetaFactory.ID_META_MK_KAMIKAZE, 
                                      DM_EnemyFactory.ID_KAMIKAZE_ENEMY, 
                                      x-650,
                                      y,
                                      hp,                                      
                                      0,
                                      0,
                                      context.teamFactory.ENEMY1_TEAM,
                                      context.teamFactory.ALLY1_TEAM,
                                      context.actionLayer.metaLayer,
                                      metaBehavior) as MetaKamikazeEnemy;
        metaSV.metaWeapon = metaWeapon;                                      
        metaSV.bikeMaxhp = metaSV.bikehp = hp;
        return metaSV;
    }

    /// <summary>
    /// The miniboss builds its own ID_BEHAVIOR_ENEMY_1 behavior from the unshifted x and y, while
    /// the actor is placed 450 below x rather than 650. Example: x = 800 gives behavior args {800,
    /// y} and an actor x of 350.
    /// </summary>
    public virtual MetaMinibossEnemy CreateMetaMinibossEnemy(int hp, MetaMKWeapon metaWeapon, int x, int y)
    {   
        // Called through gettypedInstance() rather than this, so the behavior comes from the most
        // recently constructed manager. When that manager is this object, the result matches a
        // direct call. If the latest manager is not a DM_MetaManager, gettypedInstance returns
        // null and this line throws.
        var metaBehavior = gettypedInstance().CreateMetaBehavior(DM_BehaviorFactory.ID_BEHAVIOR_ENEMY_1, (UnityScript.Lang.Array)new int[] { x, y });

        var metaEnemy = CreateCustomMetaMKActor(DM_MetaFactory.ID_META_MK_MINI_BOSS, 
                                      DM_EnemyFactory.ID_ENEMY_MINI_BOSS, 
                                      x-450,
                                      y,
                                      hp,                                      
                                      0,
                                      0,
                                      context.teamFactory.ENEMY1_TEAM,
                                      context.teamFactory.ALLY1_TEAM,
                                      context.actionLayer.metaLayer,
                                      metaBehavior) as MetaMinibossEnemy;
        metaEnemy.metaWeapon = metaWeapon;                                      
        // Unlike the boss builders, the miniboss also gets its bike hp pair set from hp.
        metaEnemy.bikeMaxhp = metaEnemy.bikehp = hp;
        return metaEnemy;
    }

    /// <summary>
    /// Robot boss. Behavior ID_BEHAVIOR_BOSS receives {x, y, frameWait} unshifted, and the actor is
    /// placed 450 below x. Only the generic hp receives the given value; no bike hp field is set
    /// here.
    /// </summary>
    public virtual MetaEnemyBoss CreateMetaEnemyBossRobot(int hp, MetaMKWeapon metaWeapon, int x, int y, int frameWait)
    {   
        // Called on this directly, unlike the miniboss and Boss1 builders, which go through
        // gettypedInstance().
        var metaBehavior = CreateMetaBehavior(DM_BehaviorFactory.ID_BEHAVIOR_BOSS, (UnityScript.Lang.Array)new int[] { x, y, frameWait });

        var metaEnemy = CreateCustomMetaMKActor(DM_MetaFactory.ID_META_MK_BOSS, 
                                      DM_EnemyFactory.ID_ENEMY_BOSS, 
                                      x-450,
                                      y,
                                      hp,                                      
                                      0,
                                      0,
                                      context.teamFactory.ENEMY1_TEAM,
                                      context.teamFactory.ALLY1_TEAM,
                                      context.actionLayer.metaLayer,
                                      metaBehavior) as MetaEnemyBoss;
        metaEnemy.metaWeapon = metaWeapon;
        return metaEnemy;
    }

    /// <summary>
    /// Boss built on the 18ROUE meta class and logic id. Its behavior args are x and y followed by
    /// the fixed value 90.
    /// </summary>
    public virtual MetaEnemyBoss18Roue CreateMetaEnemyBoss18Roue(int hp, MetaMKWeapon metaWeapon, int x, int y)
    {   
        var metaBehavior = CreateMetaBehavior(DM_BehaviorFactory.ID_BEHAVIOR_ENEMY_18ROUE, (UnityScript.Lang.Array)new int[] { x, y, 90 });

        var metaEnemy = CreateCustomMetaMKActor(DM_MetaFactory.ID_META_MK_BOSS_18ROUE, 
                                      DM_EnemyFactory.ID_ENEMY_BOSS_18ROUE, 
                                      x-450,
                                      y,
                                      hp,                                      
                                      0,
                                      0,
                                      context.teamFactory.ENEMY1_TEAM,
                                      context.teamFactory.ALLY1_TEAM,
                                      context.actionLayer.metaLayer,
                                      metaBehavior) as MetaEnemyBoss18Roue;
        metaEnemy.metaWeapon = metaWeapon;
        return metaEnemy;
    }

    /// <summary>
    /// Reuses the 18ROUE meta class, logic id and return type. Only the behavior differs:
    /// ID_BEHAVIOR_HELICO, with the same {x, y, 90} args. This builder and
    /// CreateMetaEnemyBoss18Roue therefore produce actors that differ only in their behavior id.
    /// </summary>
    public virtual MetaEnemyBoss18Roue CreateMetaEnemyBossHelico(int hp, MetaMKWeapon metaWeapon, int x, int y)
    {   
        var metaBehavior = CreateMetaBehavior(DM_BehaviorFactory.ID_BEHAVIOR_HELICO, (UnityScript.Lang.Array)new int[] { x, y, 90 });

        var metaEnemy = CreateCustomMetaMKActor(DM_MetaFactory.ID_META_MK_BOSS_18ROUE, 
                                      DM_EnemyFactory.ID_ENEMY_BOSS_18ROUE, 
                                      x-450,
                                      y,
                                      hp,                                      
                                      0,
                                      0,
                                      context.teamFactory.ENEMY1_TEAM,
                                      context.teamFactory.ALLY1_TEAM,
                                      context.actionLayer.metaLayer,
                                      metaBehavior) as MetaEnemyBoss18Roue;
        metaEnemy.metaWeapon = metaWeapon;
        return metaEnemy;
    }

    /// <summary>
    /// Uses the generic boss meta class and return type with logic id ID_ENEMY_BOSS1. Its behavior
    /// is created through gettypedInstance() with four args: x, y, 100 and 35.
    /// </summary>
    public virtual MetaEnemyBoss CreateMetaEnemyBoss1(int hp, MetaMKWeapon metaWeapon, int x, int y)
    {   
        var metaBehavior = gettypedInstance().CreateMetaBehavior(DM_BehaviorFactory.ID_BEHAVIOR_BOSS1, (UnityScript.Lang.Array)new int[] { x, y, 100, 35 });

        var metaEnemy = CreateCustomMetaMKActor(DM_MetaFactory.ID_META_MK_BOSS, 
                                      DM_EnemyFactory.ID_ENEMY_BOSS1, 
                                      x-450,
                                      y,
                                      hp,                                      
                                      0,
                                      0,
                                      context.teamFactory.ENEMY1_TEAM,
                                      context.teamFactory.ALLY1_TEAM,
                                      context.actionLayer.metaLayer,
                                      metaBehavior) as MetaEnemyBoss;
        metaEnemy.metaWeapon = metaWeapon;
        return metaEnemy;
    }

    /// <summary>
    /// Item actor for logic id idInstance. It is placed at 0, 0 with 10 hp and no behavior, on the
    /// ally item team with ALLY1 as its target team.
    /// </summary>
    public virtual MetaMKActor CreateMetaDMItem(int idInstance)
    {
        return CreateCustomMetaMKActor(DM_MetaFactory.ID_META_MK_ACTOR, 
                                      idInstance, 
                                      0,
                                      0,
                                      10,                                      
                                      0,
                                      0,
                                      context.teamFactory.ALLY_ITEM_TEAM,
                                      context.teamFactory.ALLY1_TEAM,
                                      context.actionLayer.metaLayer,
                                      null);
    }

    /// <summary>
    /// Creates a level object and fills it from the XML before setting individual fields; the
    /// assignments after LoadFromXML override any value it sets for those same fields. Inside this
    /// method the context parameter hides the manager's context property. LoadFromXML therefore
    /// receives the caller's Game, which need not be the one the manager was built with.
    /// </summary>
    public virtual DM_MetaLevel Create_DM_MetaLevel(XML xml, Game context, int nb_build, bool b_day, int b_lock, bool b_isRoad, int id, int backConfig)
    {
        var metaLevel = CreateMetaData(DM_MetaFactory.ID_META_DM_LEVEL) as DM_MetaLevel;
        metaLevel.LoadFromXML(xml, context);
        // Half the building count, capped at 8 and truncated toward zero by the int cast. nb_build
        // = 5 gives 2.5, stored as 2; nb_build = 20 gives 10, capped to 8; nb_build = 0 gives 0.
        // Negative counts stay negative: -3 gives -1.5, stored as -1.
        metaLevel.buildingNbr = (int)System.Math.Min(nb_build * 0.5f, 8f);
        metaLevel.day = b_day;
        metaLevel.lockLayer = b_lock;
        metaLevel.isRoad = b_isRoad;
        metaLevel.id = id;
        metaLevel.backConfig = backConfig;
        return metaLevel;
    }

    /// <summary>
    /// Returns the shared instance cast to DM_MetaManager. It returns null if no manager exists
    /// yet, or if the last one constructed is a plain MetaManager, because of the as cast.
    /// </summary>
    public static DM_MetaManager gettypedInstance()
    {
        return getinstance() as DM_MetaManager;
    }
}
