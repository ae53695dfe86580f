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
        ID_FX_EXPLOSION_BRANCH = ((ObjectFactory)(this)).PushClassLink(typeof(ExplosionBranch));
        ID_FX_SMOKE_BIKE = ((ObjectFactory)(this)).PushClassLink(typeof(SmokeBike));
        ID_FX_DECOR = ((ObjectFactory)(this)).PushClassLink(typeof(Decor));
        ID_FX_BLOODSPLASH = ((ObjectFactory)(this)).PushClassLink(typeof(BloodSplash));
        ID_FX_SHELL = ((ObjectFactory)(this)).PushClassLink(typeof(Shell));
    }
}
[System.Serializable]
public class DM_GameEffectManager : GameEffectManager {
    public DM_GameEffectManager (Game context, GameEffectFactory gameEffectFactory) : base(context, gameEffectFactory) {
    }
    public virtual void CreateBigExplosion (int px, int py) {
        DM_GameEffectManager manager = this;
        {
            for (int i = 0; i < 10; i++) manager.CreateExplosionBranch(px, py, (int)(Math.random() * 10 - 5));
        }
    }
    public virtual void CreateSmallExplosion (int px, int py) {
        DM_GameEffectManager manager = this;
        {
            for (int i = 0; i < 5; i++) manager.CreateExplosionBranch(px, py, (int)(Math.random() * 6 - 3));
        }
    }
    public virtual Shell CreateShell (int idAnim, int x, int y) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_SHELL, idAnim, GameEffectContainerId.BELOW, x, y, (0 - 1), false, ((FactoryObjectManager)(this)).context.actionLayer.metaLayer);
        return (object)(CreateGameEffect(meta)) as Shell;
    }
    private ExplosionBranch CreateExplosionBranch (int x, int y, int force) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_EXPLOSION_BRANCH, DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.BELOW, x, y, (0 - 1), false, ((FactoryObjectManager)(this)).context.actionLayer.metaLayer);
        float angle = (float)Math.random() * 360;
        meta.vx = ((float)EquationVecto.MyCos(angle) * force);
        meta.vy = ((float)EquationVecto.MySin(angle) * force);
        return (object)(CreateGameEffect(meta)) as ExplosionBranch;
    }
    public virtual SmokeBike CreateMovingFX (int idAnim, int x, int y) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_SMOKE_BIKE, idAnim, GameEffectContainerId.BELOW, x, y, (0 - 1), false, ((FactoryObjectManager)(this)).context.actionLayer.metaLayer);
        meta.vx = (0 - 30);
        return (object)(CreateGameEffect(meta)) as SmokeBike;
    }
    public virtual Decor CreateDecor (int idAnim, int x, int y) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_DECOR, idAnim, GameEffectContainerId.BELOW, x, y, (0 - 1), false, ((FactoryObjectManager)(this)).context.actionLayer.metaLayer);
        Actor effect = CreateGameEffect(meta);
        return (object)(effect) as Decor;
    }
    public virtual BloodSplash CreateBloodSplash (int idAnim, int x, int y) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_BLOODSPLASH, idAnim, GameEffectContainerId.BELOW, x, y, (0 - 1), false, ((FactoryObjectManager)(this)).context.actionLayer.metaLayer);
        Actor effect = CreateGameEffect(meta);
        return (object)(effect) as BloodSplash;
    }
    public virtual SmokeBike CreateSmokeBike (Actor actor, int x, int y) {
        DisplayObjectContainer parent = ((DisplayObject)(actor.animationContainer)).parent;
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_SMOKE_BIKE, DM_AnimationFactory.ID_FX_SMOKE_BIKE, GameEffectContainerId.ABOVE, x, y, (0 - 1), false, ((FactoryObjectManager)(this)).context.actionLayer.metaLayer);
        meta.loop = true;
        meta.vx = (0 - 20);
        meta.vy = (Math.random() * 2 - 1);
        meta.y = (meta.y + (Math.random() * 10 - 5));
        meta.scaleX = ((DisplayObject)(actor.animationContainer)).scaleX;
        meta.scaleY = ((DisplayObject)(actor.animationContainer)).scaleY;
        SmokeBike smoke = (object)(CreateGameEffect(meta)) as SmokeBike;
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(parent, null)) parent.addChildAt(((Actor)(smoke)).animationContainer, parent.getChildIndex(((DisplayObject)(actor.animationContainer))));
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
        ((DisplayObjectContainer)(animationContainer)).addChild(((DisplayObject)(_anim)));
        ((DisplayObject)(_anim)).scaleX = (((DisplayObject)(_anim)).scaleY = (float)Math.random() * 1 + 0.5f);
        FadeTintFromTo(context, 0, 0, 0, (float)1, 255, 255, 255, (float)0, 0.05f);
    }
    public override void Destroy () {
        ExplosionBranch self = this;
        {
            base.Destroy();
            self.DestroyAnimation();
        }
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
        if (!(((DisplayObject)(animationContainer)).alpha > 0)) context.gameEffectManager.DestroyGameEffect(((Actor)(this)));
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
        ((DisplayObject)(this.animationContainer)).rotation = (float)(((DisplayObject)(this.animationContainer)).rotation + _rotSpeed);
        this.py = (float)(this.py + _vy);
        this.px = (float)(this.px + _vx);
        _vy += 1;
        _vx += -3;
        if (!(this.px > -500)) context.gameEffectManager.DestroyGameEffect(((Actor)(this)));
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
        ((DisplayObject)(this.animationContainer)).scaleX = (((DisplayObject)(this.animationContainer)).scaleX + 0.01f);
        ((DisplayObject)(this.animationContainer)).scaleY = ((DisplayObject)(this.animationContainer)).scaleX;
        if (!context.camera.IsInFieldOfView(((Actor)(this)), 200)) context.gameEffectManager.DestroyGameEffect(((Actor)(this)));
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
        _circleCol = PhysicManager.getinstance().CreateCircleCollision(0, 0, 1, ((IHeurtableContainer)(owner)));
        owner.layer.AddTeamCollision(((Circle)(_circleCol)), ((float)((MetaMKActor)(((Enemy)(owner)).metaEnemy)).team));
        _view = new BossTargetHpView((object)(((DisplayObjectContainer)(_target)).getChildByName("hpView")) as MovieClip);
        _view.SetTarget(this);
        _view.Refresh();
        Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_TARGET_LOCKON);
    }
    [global::System.NonSerialized]
    private static Point _point = new Point();
    public virtual void Destroy () {
        BossTarget self = this;
        {
            self.RemoveCol();
        }
    }
    private void RemoveCol () {
        if (_circleCol != null) {
            _owner.layer.RemoveTeamCollision(((Circle)(_circleCol)), ((float)((MetaMKActor)(((Enemy)(_owner)).metaEnemy)).team));
            PhysicManager.getinstance().DestroyPhysicObject(((FactoryObject)(_circleCol)));
            _circleCol = null;
        }
    }
    public virtual MovieClip mc {
        get { return _target; }
    }
    public virtual void Update (Game context) {
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((DisplayObject)(_target)).stage, null)) {
            if (_circleCol != null) {
                Utils.FindPointOptimized(_point, context, context.actionLayer, ((DisplayObjectContainer)(_target)));
                ((Circle)(_circleCol)).x = _point.x;
                ((Circle)(_circleCol)).y = _point.y;
                ((Circle)(_circleCol)).rayon = _target.width * 0.5f;
            }
        } else _owner.RemoveTargetCol(this);
    }
    public virtual CircleCollision circleCol {
        get { return _circleCol; }
    }
    public virtual void Hit (Ammo ammo) {
        BossTarget self = this;
        {
            _hp -= ammo.dmg;
            ((DisplayObject)(((ObjectView)(_view)).visual)).visible = (((DisplayObject)(_target)).visible = !isDead);
            _view.Refresh();
            if (isDead) {
                _owner.context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.ABOVE, (int)((Circle)(_circleCol)).x, (int)((Circle)(_circleCol)).y, _owner.layer.metaLayer);
                self.RemoveCol();
            }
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
        ID_ENEMY_SMALL_VEHICLE_BOSS1 = ((ObjectFactory)(this)).PushClassLink(typeof(EnemySmallVehicleBoss1));
        ID_ENEMY_SMALL_VEHICLE = ((ObjectFactory)(this)).PushClassLink(typeof(EnemySmallVehicle));
        ID_ENEMY_MINI_BOSS = ((ObjectFactory)(this)).PushClassLink(typeof(EnemyMiniboss));
        ID_ENEMY_BOSS = ((ObjectFactory)(this)).PushClassLink(typeof(EnemyBoss));
        ID_ENEMY_BOSS_18ROUE = ((ObjectFactory)(this)).PushClassLink(typeof(EnemyBoss18Roue));
        ID_ENEMY_BOSS1 = ((ObjectFactory)(this)).PushClassLink(typeof(EnemyBoss1));
        ID_KAMIKAZE_ENEMY = ((ObjectFactory)(this)).PushClassLink(typeof(EnemyKamikaze));
        ID_ENEMY_RAPTOR = ((ObjectFactory)(this)).PushClassLink(typeof(EnemyRaptor));
    }
    public static DM_EnemyFactory instance {
        get { return _instance; }
    }
}
