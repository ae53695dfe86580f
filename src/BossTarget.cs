/// <summary>
/// BossTarget is a destructible spot on a boss. It is a MovieClip with its own hp, a circle
/// collision on the boss's team in the boss's layer, and an hp bar view. Update moves the circle
/// onto the clip's position in the action layer each frame. Once the clip leaves the stage, Update
/// asks the boss to remove the target. Hit subtracts the ammo's damage; at zero hp it hides the
/// clip and bar, makes an explosion and drops the collision.
/// </summary>
[System.Serializable]
public class BossTarget {
    private MovieClip _target;
    private CircleCollision _circleCol;
    private float _hp;
    private float _maxHp;
    private EnemyBoss _owner;
    private BossTargetHpView _view;
    public BossTarget (int hp, EnemyBoss owner, MovieClip mc) {
        _target = mc;
        _owner = owner;
        // Max hp starts equal to hp, so hpPrct begins at 1.
        _maxHp = (_hp = hp);
        _circleCol = PhysicManager.getinstance().CreateCircleCollision(0, 0, 1, owner);
        owner.layer.AddTeamCollision(_circleCol, (float)owner.metaEnemy.team);
        _view = new BossTargetHpView(_target.getChildByName("hpView") as MovieClip);
        _view.SetTarget(this);
        _view.Refresh();
        Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_TARGET_LOCKON);
    }
    [global::System.NonSerialized]
    private static Point _point = new Point();
    public virtual void Destroy () {
        RemoveCol();
    }
    private void RemoveCol () {
        // The circle is set to null once removed, so a second call does nothing.
        if (_circleCol != null) {
            _owner.layer.RemoveTeamCollision(_circleCol, (float)_owner.metaEnemy.team);
            PhysicManager.getinstance().DestroyPhysicObject(_circleCol);
            _circleCol = null;
        }
    }
    public virtual MovieClip mc {
        get { return _target; }
    }
    public virtual void Update (Game context) {
        // The clip is no longer on the stage, so the boss is told to remove this target.
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_target.stage, null)) {
            if (_circleCol != null) {
                Utils.FindPointOptimized(_point, context, context.actionLayer, _target);
                _circleCol.x = _point.x;
                _circleCol.y = _point.y;
                // For example, a clip 80 wide gives a radius of 40.
                _circleCol.rayon = _target.width * 0.5f;
            }
        } else _owner.RemoveTargetCol(this);
    }
    public virtual CircleCollision circleCol {
        get { return _circleCol; }
    }
    public virtual void Hit (Ammo ammo) {
        // For example, 10 hp hit for 4 leaves 6 hp and an hpPrct of 0.6.
        _hp -= ammo.dmg;
        // The clip and its bar are hidden together once hp is 0 or below.
        _view.visual.visible = _target.visible = !isDead;
        _view.Refresh();
        if (isDead) {
            // The explosion is placed at the circle's last position, so it is made before
            // RemoveCol clears the circle.
            _owner.context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.ABOVE, (int)_circleCol.x, (int)_circleCol.y, _owner.layer.metaLayer);
            RemoveCol();
        }
    }
    public virtual double hp {
        get { return _hp; }
    }
    public virtual double hpPrct {
        get { return _hp / _maxHp; }
    }
    public virtual bool isDead {
        // Written as "not above zero", so NaN hp also counts as dead.
        get { return !(_hp > 0); }
    }
}
