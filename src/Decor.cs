/// <summary>
/// A game effect with no behavior of its own: Init, Update and Destroy only call the base versions.
/// </summary>
[System.Serializable]
public class Decor : GameEffect {
    public Decor () {
    }
    public override void Init (MetaObject metaObject, Game context) {
        base.Init(metaObject, context);
    }
    public override void Destroy () {
        base.Destroy();
    }
    public override void Update (Game context) {
        base.Update(context);
    }
}
