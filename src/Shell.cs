/// <summary>
/// A spinning effect tossed up and to the right that drifts left as it falls. Each frame vx drops
/// by 3 and vy rises by 1, and the effect is destroyed once px is -500 or less.
/// </summary>
[System.Serializable]
public class Shell : GameEffect {
    private double _counter;
    private double _rotSpeed;
    private double _vy;
    private double _vx;
    public Shell () {
    }
    public override void Init (MetaObject metaObject, Game context) {
        base.Init(metaObject, context);
        _counter = 0;
        _rotSpeed = Math.random() * 20;
        _vx = Math.random() * 6 + 4;
        _vy = (Math.random() * 8 + 4) * -1;
    }
    public override void Update (Game context) {
        base.Update(context);
        _counter += context.speedManager.GetSpeed();
        animationContainer.rotation = (float)(animationContainer.rotation + _rotSpeed);
        this.py = (float)(this.py + _vy);
        this.px = (float)(this.px + _vx);
        _vy += 1;
        _vx += -3;
        if (!(this.px > -500)) context.gameEffectManager.DestroyGameEffect(this);
    }
}
