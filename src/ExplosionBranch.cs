/// <summary>
/// A short-lived effect. It is a randomly scaled animation that fades while drifting, losing 5% of
/// its speed each frame. It is removed from the game effects once fully transparent.
/// </summary>
[System.Serializable]
public class ExplosionBranch : Actor {
    private FlashAnimation _anim;
    public ExplosionBranch () {
    }
    public override void Init (MetaObject metaObject, Game context) {
        base.Init(metaObject, context);
        _anim = AnimationManager.getinstance().CreateAnimation(0);
        animationContainer.addChild(_anim);
        // The scale is in [0.5, 1.5).
        _anim.scaleX = _anim.scaleY = Math.random() * 1 + 0.5f;
        FadeTintFromTo(context, 0, 0, 0, 1, 255, 255, 255, 0, 0.05f);
    }
    public override void Destroy () {
        base.Destroy();
        DestroyAnimation();
    }
    private void DestroyAnimation () {
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_anim, null)) {
            AnimationManager.getinstance().Destroy(_anim);
            _anim = null;
        }
    }
    public override void Update (Game context) {
        base.Update(context);
        px = (px + vx);
        py = (py + vy);
        vx = (vx * 0.95f);
        vy = (vy * 0.95f);
        // Removal waits until the alpha has reached 0.
        if (!(animationContainer.alpha > 0)) context.gameEffectManager.DestroyGameEffect(this);
    }
}
