/// <summary>
/// Registers five game effect classes with the base factory, after the base ones, and keeps the
/// integer id each registration returns in a static non-serialized field. The effect manager passes
/// these ids when it asks for an effect, so they stay 0 until AddGameClass has run.
/// </summary>
[System.Serializable]
public class DM_GameEffectFactory : GameEffectFactory {
    [System.NonSerialized]
    public static int ID_FX_EXPLOSION_BRANCH;
    [System.NonSerialized]
    public static int ID_FX_SMOKE_BIKE;
    [System.NonSerialized]
    public static int ID_FX_DECOR;
    [System.NonSerialized]
    public static int ID_FX_BLOODSPLASH;
    [System.NonSerialized]
    public static int ID_FX_SHELL;
    public DM_GameEffectFactory () {
    }
    protected override void AddGameClass () {
        base.AddGameClass();
        ID_FX_EXPLOSION_BRANCH = PushClassLink(typeof(ExplosionBranch));
        ID_FX_SMOKE_BIKE = PushClassLink(typeof(SmokeBike));
        ID_FX_DECOR = PushClassLink(typeof(Decor));
        ID_FX_BLOODSPLASH = PushClassLink(typeof(BloodSplash));
        ID_FX_SHELL = PushClassLink(typeof(Shell));
    }
}
