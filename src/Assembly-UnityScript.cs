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
[System.Serializable]
public class DM_GameEffectManager : GameEffectManager {
    public DM_GameEffectManager (Game context, GameEffectFactory gameEffectFactory) : base(context, gameEffectFactory) {
    }
    public virtual void CreateBigExplosion (int px, int py) {
        for (int i = 0; i < 10; i++) CreateExplosionBranch(px, py, (int)(Math.random() * 10 - 5));
    }
    public virtual void CreateSmallExplosion (int px, int py) {
        for (int i = 0; i < 5; i++) CreateExplosionBranch(px, py, (int)(Math.random() * 6 - 3));
    }
    public virtual Shell CreateShell (int idAnim, int x, int y) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_SHELL, idAnim, GameEffectContainerId.BELOW, x, y, -1, false, context.actionLayer.metaLayer);
        return CreateGameEffect(meta) as Shell;
    }
    private ExplosionBranch CreateExplosionBranch (int x, int y, int force) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_EXPLOSION_BRANCH, DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.BELOW, x, y, -1, false, context.actionLayer.metaLayer);
        float angle = Math.random() * 360;
        meta.vx = EquationVecto.MyCos(angle) * force;
        meta.vy = EquationVecto.MySin(angle) * force;
        return CreateGameEffect(meta) as ExplosionBranch;
    }
    public virtual SmokeBike CreateMovingFX (int idAnim, int x, int y) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_SMOKE_BIKE, idAnim, GameEffectContainerId.BELOW, x, y, -1, false, context.actionLayer.metaLayer);
        meta.vx = -30;
        return CreateGameEffect(meta) as SmokeBike;
    }
    public virtual Decor CreateDecor (int idAnim, int x, int y) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_DECOR, idAnim, GameEffectContainerId.BELOW, x, y, -1, false, context.actionLayer.metaLayer);
        return CreateGameEffect(meta) as Decor;
    }
    public virtual BloodSplash CreateBloodSplash (int idAnim, int x, int y) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_BLOODSPLASH, idAnim, GameEffectContainerId.BELOW, x, y, -1, false, context.actionLayer.metaLayer);
        return CreateGameEffect(meta) as BloodSplash;
    }
    public virtual SmokeBike CreateSmokeBike (Actor actor, int x, int y) {
        DisplayObjectContainer parent = actor.animationContainer.parent;
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_SMOKE_BIKE, DM_AnimationFactory.ID_FX_SMOKE_BIKE, GameEffectContainerId.ABOVE, x, y, -1, false, context.actionLayer.metaLayer);
        meta.loop = true;
        meta.vx = -20;
        meta.vy = (Math.random() * 2 - 1);
        meta.y = (meta.y + (Math.random() * 10 - 5));
        meta.scaleX = actor.animationContainer.scaleX;
        meta.scaleY = actor.animationContainer.scaleY;
        SmokeBike smoke = CreateGameEffect(meta) as SmokeBike;
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(parent, null)) parent.addChildAt(smoke.animationContainer, parent.getChildIndex(actor.animationContainer));
        return smoke;
    }
}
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
[System.Serializable]
public class ExplosionBranch : Actor {
    private FlashAnimation _anim;
    public ExplosionBranch () {
    }
    public override void Init (MetaObject metaObject, Game context) {
        base.Init(metaObject, context);
        _anim = AnimationManager.getinstance().CreateAnimation(0);
        animationContainer.addChild(_anim);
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
        if (!(animationContainer.alpha > 0)) context.gameEffectManager.DestroyGameEffect(this);
    }
}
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
[System.Serializable]
public class AnimationPart2 {
    private int _id;
    private int _visualFrame;
    public AnimationPart2 (int id) {
        _id = id;
        _visualFrame = 1;
    }
    public AnimationPart2 (int id, int visualFrame) {
        _id = id;
        _visualFrame = visualFrame;
    }
    public virtual void Destroy () {
    }
    public virtual int id {
        get { return _id; }
        set { _id = value; }
    }
    public virtual int visualFrame {
        get { return _visualFrame; }
        set { _visualFrame = value; }
    }
}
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
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_target.stage, null)) {
            if (_circleCol != null) {
                Utils.FindPointOptimized(_point, context, context.actionLayer, _target);
                _circleCol.x = _point.x;
                _circleCol.y = _point.y;
                _circleCol.rayon = _target.width * 0.5f;
            }
        } else _owner.RemoveTargetCol(this);
    }
    public virtual CircleCollision circleCol {
        get { return _circleCol; }
    }
    public virtual void Hit (Ammo ammo) {
        _hp -= ammo.dmg;
        _view.visual.visible = _target.visible = !isDead;
        _view.Refresh();
        if (isDead) {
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
        get { return !(_hp > 0); }
    }
}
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
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_instance, null)) new Error("instance already created");
        _instance = this;
    }
    protected override void AddGameClass () {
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
    public static DM_EnemyFactory instance {
        get { return _instance; }
    }
}
