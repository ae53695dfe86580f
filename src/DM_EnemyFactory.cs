/// <summary>
/// DM_EnemyFactory adds eight enemy classes to the ones its base registers. Each id is kept in a
/// static field when AddGameClass runs. The constructor also keeps this factory in a static field
/// that the instance property returns.
/// </summary>
[System.Serializable]
public class DM_EnemyFactory : EnemyFactory {
    [System.NonSerialized]
    private static DM_EnemyFactory _instance;
    [System.NonSerialized]
    public static int ID_ENEMY_SMALL_VEHICLE;
    [System.NonSerialized]
    public static int ID_KAMIKAZE_ENEMY;
    [System.NonSerialized]
    public static int ID_ENEMY_MINI_BOSS;
    [System.NonSerialized]
    public static int ID_ENEMY_BOSS;
    [System.NonSerialized]
    public static int ID_ENEMY_BOSS_18ROUE;
    [System.NonSerialized]
    public static int ID_ENEMY_BOSS1;
    [System.NonSerialized]
    public static int ID_ENEMY_RAPTOR;
    [System.NonSerialized]
    public static int ID_ENEMY_SMALL_VEHICLE_BOSS1;
    public DM_EnemyFactory () {
        // The Error made here is not thrown, so construction always continues to the next line.
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_instance, null)) new Error("instance already created");
        _instance = this;
    }
    protected override void AddGameClass () {
        // The base classes are registered before these eight, and the id fields hold 0 until this
        // method runs.
        base.AddGameClass();
        ID_ENEMY_SMALL_VEHICLE_BOSS1 = PushClassLink(typeof(EnemySmallVehicleBoss1));
        ID_ENEMY_SMALL_VEHICLE = PushClassLink(typeof(EnemySmallVehicle));
        ID_ENEMY_MINI_BOSS = PushClassLink(typeof(EnemyMiniboss));
        ID_ENEMY_BOSS = PushClassLink(typeof(EnemyBoss));
        ID_ENEMY_BOSS_18ROUE = PushClassLink(typeof(EnemyBoss18Roue));
        ID_ENEMY_BOSS1 = PushClassLink(typeof(EnemyBoss1));
        ID_KAMIKAZE_ENEMY = PushClassLink(typeof(EnemyKamikaze));
        ID_ENEMY_RAPTOR = PushClassLink(typeof(EnemyRaptor));
    }
    /// <summary>
    /// Gives the last factory that was constructed, or null before any.
    /// </summary>
    public static DM_EnemyFactory instance {
        get { return _instance; }
    }
}
