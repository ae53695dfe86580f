/// <summary>
/// A smoke puff drifting at vx and growing 0.01 in scale each frame, with both axes kept equal. It
/// is destroyed once the camera no longer sees it with a 200 margin.
/// </summary>
[System.Serializable]
public class SmokeBike : GameEffect {
    public SmokeBike () {
    }
    public override void Init (MetaObject metaObject, Game context) {
        base.Init(metaObject, context);
    }
    public override void Update (Game context) {
        base.Update(context);
        this.px = (this.px + this.vx);
        animationContainer.scaleX = animationContainer.scaleX + 0.01f;
        animationContainer.scaleY = animationContainer.scaleX;
        if (!context.camera.IsInFieldOfView(this, 200)) context.gameEffectManager.DestroyGameEffect(this);
    }
}
