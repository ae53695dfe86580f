/*
 * Runs one game level. Game builds its event manager, camera and level manager in Init, loads a
 * level through the level manager, and on each Update ticks its registered updatables and then the
 * enemy, level-event, camera, level and speed managers in a fixed order. The other managers come
 * from the shared GameManagers object handed over in Init and are reached through properties.
 * Removals from the updatable list and level teardown both wait until the end of Update, so the
 * list is never reshaped mid-iteration. GameCamera keeps a world position x, y and a depth z,
 * eases toward targets, clamps to level bounds, applies shake and zoom, and each frame places its
 * registered actors' clips relative to itself.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class Game : MovieClip
{
    /// <summary>
    /// Updatables ticked by Update. Only slots below _tabUpdateIndex are live, and AddUpdatable
    /// grows the array so that a free slot always sits at that index.
    /// </summary>
    private IUpdatable[] _tabUpdate = new IUpdatable[100];
    /// <summary>
    /// Updatables queued by RemoveUpdatable. They leave _tabUpdate only when ClearUpdatableToRemove
    /// runs near the end of Update.
    /// </summary>
    private IUpdatable[] _tabUpdatableToRemove = new IUpdatable[100];
    private int _tabUpdateIndex = 0;
    private int _tabUpdatableToRemoveIndex = 0;
    private GameCamera _camera;
    private LevelManager _lvlMgr;
    private GameEventManager _eventManager;
    private LevelLayer _actionLayer;
    private bool _paused = false;
    private bool _isInit = false;
    private GameManagers _gameMgr;
    private MetaGame _metaGame;
    private MetaLevel _metaLevel;
    /// <summary>
    /// Every WaitCallback made by AddWaitCallback, kept so ClearWaitCallback can unregister them
    /// all on teardown.
    /// </summary>
    private UnityScript.Lang.Array _waitCallback = new UnityScript.Lang.Array();
    private bool _levelEditorMode = false;
    /// <summary>
    /// Set by DestroyAfterUpdate and checked last in Update, so teardown happens after every
    /// manager has finished its frame.
    /// </summary>
    private bool _destroyAfterUpdate = false;

    /// <summary>
    /// Must run before LoadLevel or Update. The camera, level manager and event manager are created
    /// here and used without null checks elsewhere, and every manager property reads _gameMgr.
    /// </summary>
    public virtual void Init(MetaGame metaGame)
    {
        _gameMgr = metaGame.gameManagers;
        _eventManager = new GameEventManager(this, new GameEventFactory());
        _camera = new GameCamera(this, metaGame.width, metaGame.height);
        _lvlMgr = new LevelManager(this);
        _metaGame = metaGame;
        _destroyAfterUpdate = false;
    }

    /// <summary>
    /// Same as the four-argument form with autoStartLevelEvent set to true.
    /// </summary>
    public virtual void LoadLevel(MetaLevel metaLevel, Callback endCallBack, Callback progressCallback)
    {
        LoadLevel(metaLevel, endCallBack, progressCallback, true);
    }

    public virtual void LoadLevel(MetaLevel metaLevel, Callback endCallBack, Callback progressCallback, bool autoStartLevelEvent)
    {
        _destroyAfterUpdate = false;
        _metaLevel = metaLevel;
        // The end callback is wrapped so that LevelLoaded runs first and sets _isInit before the
        // caller is notified. Until then Update returns at once.
        levelManager.LoadLevel(metaLevel, new Callback(LevelLoaded, this, new Callback[] { endCallBack }), progressCallback);

        // Level events start only outside editor mode and only when autoStartLevelEvent is true.
        // In editor mode the flag is ignored.
        if (!_levelEditorMode)
        {
            if (autoStartLevelEvent)
                levelEventManager.InitLevel(this, metaLevel.levelEventId);
        }

        // Bounds are applied at once from the meta level, without waiting for loading to finish.
        camera.SetBounds(metaLevel.camBoundsLeft, metaLevel.camBoundsRight, metaLevel.camBoundsUp, metaLevel.camBoundsDown);

        EldemexDebug.AddDessinGroup(EldemexDebug.GD_LIGNE, actionLayer.GetDebugContainer());
    }

    /// <summary>
    /// When fromLevelLoaded is true, the level's hero start position is written into metaHero
    /// itself before the hero is created. The caller's object therefore keeps that position
    /// afterwards.
    /// </summary>
    public virtual Actor AddPlayerFromMeta(MetaActor metaHero, bool fromLevelLoaded)
    {
        Actor hero = null;
        if (fromLevelLoaded)
        {
            metaHero.x = _metaLevel.heroPos.x;
            metaHero.y = _metaLevel.heroPos.y;
        }
        hero = heroManager.CreateHero(metaHero);
        return hero;
    }

    protected virtual void LevelLoaded(Callback c)
    {
        _isInit = true;
        // c is the caller's end callback and may be null. In that case loading only marks the game
        // as initialized.
        if (!RuntimeServices.EqualityOperator(c, null)) c.DoCallback();
    }

    public virtual DisplayObjectContainer GetVisualContainer()
    {
        return this;
    }

    public virtual void AlterBackGround(FlashAnimation backGround, LevelLayer layer)
    {
    }

    public virtual float AlterCompression(float n)
    {
        return n;
    }

    /// <summary>
    /// Nothing runs before a level has loaded. The order is updatables, enemies, level events,
    /// camera, level, speed, then the removal flush, then any deferred destroy. The camera
    /// therefore places actors after the updatables have moved them this frame.
    /// </summary>
    public virtual void Update()
    {
        if (!_isInit) return;
        if (VersionInfo.debugVersion && KeyManager.IsKeyDown(Keyboard.HOME))
            EldemexDebug.EffaceGroupeDessin(EldemexDebug.GD_LIGNE);
        int i = 0;
        // The bound is read again on every pass. An updatable added during the loop is appended
        // and ticked in the same frame. A removal only queues, so the indices stay stable, and
        // RemoveUpdatable has already called SetEnable(false), which the IsEnabled check here
        // tests.
        while (i < _tabUpdateIndex)
        {
            IUpdatable updatable = _tabUpdate[i];
            if (updatable.IsEnabled())
                updatable.Update(this);
            i++;
        }

        enemyManager.Update();
        levelEventManager.UpdateLevel(this);
        if (_camera.IsEnabled()) _camera.Update(this);
        if (_lvlMgr.IsEnabled()) _lvlMgr.Update(this);
        if (speedManager.IsEnabled()) speedManager.Update(this);
        // Applies the removals queued during this frame, now that no loop is walking _tabUpdate.
        ClearUpdatableToRemove();
        // The flag is cleared before Destroy runs, so one request tears the level down only once.
        if (_destroyAfterUpdate)
        {
            _destroyAfterUpdate = false;
            Destroy();
        }
    }

    public virtual void Draw()
    {
    }

    /// <summary>
    /// Runs UpdateMyCollision on the active objects of each manager in this order: ammo, enemies,
    /// heroes, effects, items.
    /// </summary>
    public virtual void UpdateAllActorColision()
    {
        UpdateCollisionInArray(ammoManager.activeFactoryObjects);
        UpdateCollisionInArray(enemyManager.activeFactoryObjects);
        UpdateCollisionInArray(heroManager.activeFactoryObjects);
        UpdateCollisionInArray(gameEffectManager.activeFactoryObjects);
        UpdateCollisionInArray(itemManager.activeFactoryObjects);
    }

    /// <summary>
    /// Entries that are not Actors are skipped without error.
    /// </summary>
    public virtual void UpdateCollisionInArray(UnityScript.Lang.Array objects)
    {
        int i = 0;
        while (i < objects.length)
        {
            Actor act = objects[i] as Actor;
            if (act != null) act.UpdateMyCollision();
            i++;
        }
    }

    /// <summary>
    /// Forwards the flag to the static Actor.Pause and records it for the paused property.
    /// </summary>
    public virtual void Pause(bool pause)
    {
        Actor.Pause(pause);
        _paused = pause;
    }

    public virtual void DestroyAfterUpdate()
    {
        _destroyAfterUpdate = true;
    }

    protected virtual void Destroy()
    {
        // A second call, or a call before any level has loaded, does nothing.
        if (!_isInit) return;
        // The wait callbacks are only queued for removal here. They leave _tabUpdate at the next
        // ClearUpdatableToRemove pass inside Update.
        ClearWaitCallback();
        levelEventManager.DestroyLevel(this);
        heroManager.DestroyAllHero();
        ammoManager.DestroyAllAmmo();
        enemyManager.DestroyAll();
        gameEffectManager.DestroyAll();
        itemManager.DestroyAll();
        _eventManager.DestroyAllEventSwitch();
        levelManager.DestroyAllLayer();
        _actionLayer = null;
        _camera.Destroy();
        LevelBmpBank.getinstance().Destroy();
        // From here on Update returns early until another level load completes.
        _isInit = false;
    }

    public virtual void ReInit(MetaLevel metaLevel, Callback callBackLevelLoaded, Callback callbackProgress)
    {
        // Teardown runs at once, not deferred, so calling this from inside an updatable's Update
        // reshapes state mid-frame.
        Destroy();
        LoadLevel(metaLevel, callBackLevelLoaded, callbackProgress);
    }

    public virtual void AddUpdatable(IUpdatable oUpdatable)
    {
        // OnAdd runs before the item is stored. The item is enabled only after storage, as the
        // last step.
        oUpdatable.OnAdd(this);
        _tabUpdate[_tabUpdateIndex] = oUpdatable;
        _tabUpdateIndex++;
        // Grows once the slot just filled was the last one, so a free slot is always left at
        // _tabUpdateIndex. With 100 slots, the hundredth add makes an array of 150.
        if (_tabUpdateIndex >= Extensions.get_length(_tabUpdate))
        {
            IUpdatable[] tabExpend = new IUpdatable[Extensions.get_length(_tabUpdate) + 50];
            int i = 0;
            while (i < Extensions.get_length(_tabUpdate))
            {
                tabExpend[i] = _tabUpdate[i];
                i++;
            }
            _tabUpdate = tabExpend;
        }
        oUpdatable.SetEnable(true);
    }

    /// <summary>
    /// Only queues the item and disables it now. The actual removal and its OnRemove call happen in
    /// ClearUpdatableToRemove. The queue grows by 50 in the same way as _tabUpdate.
    /// </summary>
    public virtual void RemoveUpdatable(IUpdatable oUpdatable)
    {
        _tabUpdatableToRemove[_tabUpdatableToRemoveIndex] = oUpdatable;
        _tabUpdatableToRemoveIndex++;
        if (_tabUpdatableToRemoveIndex >= Extensions.get_length(_tabUpdatableToRemove))
        {
            IUpdatable[] tabExpend = new IUpdatable[Extensions.get_length(_tabUpdatableToRemove) + 50];
            int i = 0;
            while (i < Extensions.get_length(_tabUpdatableToRemove))
            {
                tabExpend[i] = _tabUpdatableToRemove[i];
                i++;
            }
            _tabUpdatableToRemove = tabExpend;
        }
        oUpdatable.SetEnable(false);
    }

    /// <summary>
    /// For each queued entry, scans for the first matching slot, calls OnRemove once, shifts every
    /// later slot left by one so order is kept, nulls the vacated last slot and lowers the count.
    /// Removing B from [A,B,C] gives [A,C], and the count goes from 3 to 2. An entry that is not
    /// found, such as one queued twice, changes nothing and gets no OnRemove call.
    /// </summary>
    private void ClearUpdatableToRemove()
    {
        int l = 0;
        while (l < _tabUpdatableToRemoveIndex)
        {
            IUpdatable toRemove = _tabUpdatableToRemove[l];
            bool isFind = false;
            // Clears the queue slot so the queue holds no reference after the flush.
            _tabUpdatableToRemove[l] = null;
            int i = 0;
            while (i < Extensions.get_length(_tabUpdate) - 1)
            {
                if (!isFind && RuntimeServices.EqualityOperator(_tabUpdate[i], toRemove))
                {
                    isFind = true;
                    toRemove.OnRemove(this);
                }
                if (isFind) _tabUpdate[i] = _tabUpdate[i + 1];
                i++;
            }
            if (isFind)
            {
                _tabUpdate[i] = null;
                _tabUpdateIndex--;
            }
            l++;
        }
        // The queue is empty again. Its array keeps whatever size it reached.
        _tabUpdatableToRemoveIndex = 0;
    }

    public virtual WaitCallback AddWaitCallback(int frame, Callback callback, bool pausable)
    {
        // The frame count and pausable flag go to WaitCallback. Registering it as an updatable
        // makes the Update loop drive it.
        WaitCallback waitCallback = new WaitCallback(this, frame, callback, pausable);
        AddUpdatable(waitCallback);
        _waitCallback.push(waitCallback);
        return waitCallback;
    }

    public virtual void RemoveWaitCallback(WaitCallback waitCallback)
    {
        RemoveUpdatable(waitCallback);
        Utils.RemoveFromArray(_waitCallback, waitCallback);
    }

    public virtual void ClearWaitCallback()
    {
        // Each pass unregisters the current first entry. RemoveWaitCallback also takes it out of
        // _waitCallback.
        while (_waitCallback.length > 0)
        {
            RemoveWaitCallback((WaitCallback)_waitCallback[0]);
        }
    }

    /// <summary>
    /// Counts live slots, including items queued for removal but not yet flushed.
    /// </summary>
    public virtual int GetNBUpdatable()
    {
        return _tabUpdateIndex;
    }

    public virtual LevelLayer actionLayer
    {
        get
        {
            // Read from the level manager each time, not from the _actionLayer field.
            return _lvlMgr.actionLayer;
        }
    }

    public virtual GameCamera camera
    {
        get
        {
            return _camera;
        }
    }

    public virtual LevelManager levelManager
    {
        get
        {
            return _lvlMgr;
        }
    }

    public virtual AmmoManager ammoManager
    {
        get
        {
            return _gameMgr.ammoMgr;
        }
    }

    public virtual BehaviorManager behaviorManager
    {
        get
        {
            return _gameMgr.behaviorMgr;
        }
    }

    public virtual EnemyManager enemyManager
    {
        get
        {
            return _gameMgr.enemyMgr;
        }
    }

    public virtual HeroManager heroManager
    {
        get
        {
            return _gameMgr.heroMgr;
        }
    }

    public virtual GameEffectManager gameEffectManager
    {
        get
        {
            return _gameMgr.gameFxMgr;
        }
    }

    public virtual GameEventManager gameEventManager
    {
        get
        {
            return _eventManager;
        }
    }

    public virtual ItemManager itemManager
    {
        get
        {
            return _gameMgr.itemMgr;
        }
    }

    public virtual WeaponManager weaponManager
    {
        get
        {
            return _gameMgr.weaponMgr;
        }
    }

    public virtual SpeedManager speedManager
    {
        get
        {
            return _gameMgr.speedMgr;
        }
    }

    public virtual LevelEventManager levelEventManager
    {
        get
        {
            return _gameMgr.levelEventMgr;
        }
    }

    public virtual TeamFactory teamFactory
    {
        get
        {
            return _gameMgr.teamFactory;
        }
    }

    public virtual Actor GetPlayer1()
    {
        return heroManager.GetPlayer1();
    }

    public virtual bool isInit
    {
        get
        {
            return _isInit;
        }
    }

    public virtual bool paused
    {
        get
        {
            return _paused;
        }
    }

    public virtual MetaGame metaGame
    {
        get
        {
            return _metaGame;
        }
    }

    public virtual MetaLevel metaLevel
    {
        get
        {
            return _metaLevel;
        }
    }

    public virtual bool levelEditorMode
    {
        get
        {
            return _levelEditorMode;
        }
        set
        {
            _levelEditorMode = value;
        }
    }

    protected virtual GameManagers gameMgr
    {
        get
        {
            return _gameMgr;
        }
    }
}

[Serializable]
public class GameCamera : IUpdatable, IControllable, IMessageListener
{
    private float _widthView;
    private float _heightView;
    /// <summary>
    /// Actors positioned by UpdateActeurs every frame. Only slots below _tabActeurIndex are live.
    /// </summary>
    private Actor[] _tabActeur;
    private int _tabActeurIndex;
    private float m_minBackView = 0.25f;
    private float m_maxBackView = 0.1f;
    private float m_minFrontView = 2;
    private float m_maxFrontView = 2.5f;
    private Game _context;
    private float x;
    private float y;
    /// <summary>
    /// Depth. UpdateZoom scales layers by Z_POSITION_START / z, so z = 1000 gives scale 1 and z =
    /// 2000 gives 0.5.
    /// </summary>
    private float z = Z_POSITION_START;
    private string _tag = "NONE";
    private bool _isEnable;
    private bool _isManual;
    /// <summary>
    /// Clamp rectangle used by MoveOf. The constructor sets it to 0,0,1024,1024 until SetBounds
    /// replaces it.
    /// </summary>
    private Rectangle _bounds = new Rectangle();
    private bool _bMustRespectBounds = true;
    /// <summary>
    /// Shake strength. Each Update lowers it by 3 but not below _minShake, so a nonzero floor keeps
    /// the shake going.
    /// </summary>
    private float _nShake = 0;
    private float _minShake = 0;
    /// <summary>
    /// Depth added to the followed actor's layer z to give the target z while following.
    /// </summary>
    private float _nZoom = 1000;
    private float _nEaseX = DEFAULT_EASE_X;
    private float _nEaseY = DEFAULT_EASE_Y;
    private float _nEaseZ = DEFAULT_EASE_Z;
    /// <summary>
    /// Last random shake offset applied. The next frame moves by the difference, and a reset moves
    /// by its negative, so shaking leaves no drift.
    /// </summary>
    private int _oldShakeX;
    private int _oldShakeY;
    /// <summary>
    /// Actor tracked in Update while isManual is false.
    /// </summary>
    private Actor _dynamicFollow;
    private bool _zoomUpdatedOnce = false;
    /// <summary>
    /// Starts at 1 and nothing in this class changes it. It divides the view size in the
    /// constructor and scales screen coordinates in SetOffset and UpdateZoom.
    /// </summary>
    private float _worldUnitFactor = 1;
    [NonSerialized]
    public static string CAMERA_TAG = "GAME_CAMERA";
    [NonSerialized]
    private static string MSG_SHAKE = "SHAKE";
    [NonSerialized]
    private static string MSG_STOP_SHAKE = "STOP_SHAKE";
    [NonSerialized]
    private static string MSG_ZOOM_TO = "ZOOM_TO";
    [NonSerialized]
    private static string MSG_CHANGE_EASE = "CHANGE_EASE";
    [NonSerialized]
    public static float Z_POSITION_START = 1000;
    [NonSerialized]
    public static float DEFAULT_EASE = 0.2f;
    [NonSerialized]
    public static float DEFAULT_EASE_X = 0.2f;
    [NonSerialized]
    public static float DEFAULT_EASE_Y = 0.5f;
    [NonSerialized]
    public static float DEFAULT_EASE_Z = 0.2f;

    /// <summary>
    /// The view size is stored in world units. The camera starts centred on the view, so world
    /// origin lands at the screen's top-left corner.
    /// </summary>
    public GameCamera(Game context, float w, float h)
    {
        _context = context;
        _widthView = w / _worldUnitFactor;
        _heightView = h / _worldUnitFactor;
        x = _widthView / 2;
        y = _heightView / 2;
        _isEnable = true;
        _tabActeur = new Actor[50];
        _tabActeurIndex = 0;
        _bounds.x = 0;
        _bounds.y = 0;
        _bounds.width = 1024;
        _bounds.height = 1024;
        _zoomUpdatedOnce = false;
    }

    /// <summary>
    /// Grows by 10 once the slot just filled was the last one, so a free slot remains at
    /// _tabActeurIndex.
    /// </summary>
    public virtual void AddActeur(Actor obj)
    {
        _tabActeur[_tabActeurIndex] = obj;
        _tabActeurIndex++;
        if (_tabActeurIndex >= Extensions.get_length(_tabActeur))
        {
            Actor[] tabExpend = new Actor[Extensions.get_length(_tabActeur) + 10];
            int i = 0;
            while (i < Extensions.get_length(_tabActeur))
            {
                tabExpend[i] = _tabActeur[i];
                i++;
            }
            _tabActeur = tabExpend;
        }
    }

    /// <summary>
    /// Finds the first match, shifts later slots left to keep order, nulls the last slot and lowers
    /// the count. An actor that is not found leaves everything unchanged.
    /// </summary>
    public virtual void RemoveActeur(Actor obj)
    {
        bool isFind = false;
        int i = 0;
        while (i < Extensions.get_length(_tabActeur) - 1)
        {
            if (!isFind && RuntimeServices.EqualityOperator(_tabActeur[i], obj)) isFind = true;
            if (isFind) _tabActeur[i] = _tabActeur[i + 1];
            i++;
        }
        if (isFind)
        {
            _tabActeur[i] = null;
            _tabActeurIndex--;
        }
    }

    public virtual int GetNbActeurs()
    {
        return _tabActeurIndex;
    }

    public virtual void ReInit()
    {
    }

    /// <summary>
    /// Clears the actors, the follow target, the shake floor, the manual flag and the zoom-updated
    /// flag, and recentres x and y. z, the bounds and _nShake are kept.
    /// </summary>
    public virtual void Destroy()
    {
        int i = 0;
        while (i < Extensions.get_length(_tabActeur))
        {
            _tabActeur[i] = null;
            i++;
        }
        _tabActeurIndex = 0;
        _minShake = 0;
        _dynamicFollow = null;
        isManual = false;
        _zoomUpdatedOnce = false;
        x = _widthView / 2;
        y = _heightView / 2;
    }

    /// <summary>
    /// Edges become a rectangle. Left 0, right 2000, up 0, down 1000 gives x 0, y 0, width 2000,
    /// height 1000.
    /// </summary>
    public virtual void SetBounds(float xLeft, float xRight, float yUp, float yDown)
    {
        _bounds.x = xLeft;
        _bounds.y = yUp;
        _bounds.width = xRight - _bounds.x;
        _bounds.height = yDown - _bounds.y;
    }

    public virtual void SetBoundsWithRectangle(Rectangle rec)
    {
        _bounds.x = rec.x;
        _bounds.y = rec.y;
        _bounds.width = rec.width;
        _bounds.height = rec.height;
    }

    public virtual Rectangle GetBounds()
    {
        return _bounds;
    }

    /// <summary>
    /// Screen position is (world position + visual offset - camera position + half view) * factor /
    /// layer pct. With px 500, camera x 400, view width 800, factor 1 and pct 1, the clip's x is
    /// 500.
    /// </summary>
    public virtual void SetOffset(Actor obj)
    {
        MovieClip mc = obj.animationContainer;
        float camFactor = _worldUnitFactor / obj.layer.GetPctOfView();
        if (obj.cameraCanControlMe)
        {
            // An actor leaving the view, padded by its threshold, has its clip detached from its
            // parent. The parent is remembered and OnCameraAutoRemove is called once. The actor is
            // still drawn.
            if (IsInFieldOfView(obj, obj.camAutoRemoveThreshold))
            {
                mc.x = (obj.px + obj.xVisualOffSet - x + _widthView / 2) * camFactor;
                mc.y = (obj.py + obj.yVisualOffSet - y + _heightView / 2) * camFactor;
                // The clip is reattached only when it was hidden and its old parent is known. Then
                // OnCameraAutoAdd fires.
                if (obj.camHideMe && !RuntimeServices.EqualityOperator(obj.oldParent, null))
                {
                    obj.oldParent.addChild(mc);
                    obj.oldParent = null;
                    obj.camHideMe = false;
                    obj.OnCameraAutoAdd();
                }
            }
            else if (!obj.camHideMe)
            {
                obj.oldParent = mc.parent;
                mc.parent.removeChild(mc);
                obj.camHideMe = true;
                obj.OnCameraAutoRemove();
            }
        }
        else
        {
            // Actors the camera does not control are always positioned and never detached.
            mc.x = (obj.px + obj.xVisualOffSet - x + _widthView / 2) * camFactor;
            mc.y = (obj.py + obj.yVisualOffSet - y + _heightView / 2) * camFactor;
        }
        obj.Draw();
    }

    /// <summary>
    /// Changes p in place and returns it. It first undoes the layer zoom about the view centre,
    /// then subtracts the layer offset. With zoom 2, view width 800 and x 600, the x becomes 400 +
    /// 200 / 2 = 500 before the offset.
    /// </summary>
    public virtual Point ConvertPointToMoteur(Point p, LevelLayer oLayer)
    {
        float camFactor = _worldUnitFactor / oLayer.GetPctOfView();
        p.x = _widthView / 2 + ((p.x - _widthView / 2) / oLayer.GetZoom());
        p.y = _heightView / 2 + ((p.y - _heightView / 2) / oLayer.GetZoom());
        p.x = p.x - this.GetOffsetX(oLayer);
        p.y = p.y - this.GetOffsetY(oLayer);
        return p;
    }

    /// <summary>
    /// Changes p in place. It adds the layer offset first, then divides the distance from the view
    /// centre by the layer zoom.
    /// </summary>
    public virtual Point ConvertPointToScreen(Point p, LevelLayer oLayer)
    {
        p.x = p.x + this.GetOffsetX(oLayer);
        p.y = p.y + this.GetOffsetY(oLayer);
        p.x = _widthView / 2 + ((p.x - _widthView / 2) / oLayer.GetZoom());
        p.y = _heightView / 2 + ((p.y - _heightView / 2) / oLayer.GetZoom());
        return p;
    }

    /// <summary>
    /// Camera x scaled by the layer's pct, measured from the view centre and negated. With x 1000,
    /// pct 1 and view width 800, the result is -600.
    /// </summary>
    public virtual float GetOffsetX(LevelLayer layer)
    {
        return -(x / layer.GetPctOfView() - _widthView / 2);
    }

    public virtual float GetOffsetY(LevelLayer layer)
    {
        return -(y / layer.GetPctOfView() - _heightView / 2);
    }

    /// <summary>
    /// With a layer z of 500, (1000 + 500) / 1000 gives 1.5.
    /// </summary>
    public virtual float GetParallaxMovePct(LevelLayer layer)
    {
        return (Z_POSITION_START + layer.GetZ()) / Z_POSITION_START;
    }

    /// <summary>
    /// Every layer gets the same scale. Its container is shifted so the view centre stays put. With
    /// view width 800 and scale 0.5, the container x is 400 - 200 = 200.
    /// </summary>
    private void UpdateZoom(Game context)
    {
        LevelLayer tempLvlLyr = null;
        MovieClip tempMc = null;
        LevelLayer[] lyrTab = context.levelManager.GetAllLayers();
        float scale = Z_POSITION_START / z;
        int i = 0;
        while (i < Extensions.get_length(lyrTab))
        {
            tempLvlLyr = lyrTab[i];
            tempMc = tempLvlLyr.GetContainer();
            tempMc.scaleX = scale;
            tempMc.scaleY = scale;
            tempMc.x = (_widthView / 2 - ((_widthView / 2) * scale)) * _worldUnitFactor;
            tempMc.y = (_heightView / 2 - ((_heightView / 2) * scale)) * _worldUnitFactor;
            tempLvlLyr.SetZoom(scale);
            i++;
        }
    }

    public virtual void ZoomOn(Game context, Actor mcZoomOn, float n)
    {
        // These deltas centre the actor when pct is 1. With px 900, camera x 1000 and view width
        // 800, the offset is -600, the delta is 900 - 600 - 400 = -100, and x becomes 900. n is
        // added to z as a delta.
        float newX = mcZoomOn.px + GetOffsetX(mcZoomOn.layer) - (_widthView / 2);
        float newY = mcZoomOn.py + GetOffsetY(mcZoomOn.layer) - (_heightView / 2);
        MoveOf(context, newX, newY, n, 1, 1, 1);
    }

    public virtual void MoveOf(Game context, float newX, float newY, float newZ, float nEaseX, float nEaseY, float nEaseZ)
    {
        MoveOf(context, newX, newY, newZ, nEaseX, nEaseY, nEaseZ, false);
    }

    public virtual void MoveOf(Game context, float newX, float newY, float newZ, float nEaseX, float nEaseY, float nEaseZ, bool bForce)
    {
        // An ease of 1 moves the full delta. Any other ease scales the delta by ease * game speed.
        // Going from x 100 toward 200 with ease 0.2 and speed 1 moves x to 120.
        if (nEaseX != 1) newX *= nEaseX * context.speedManager.GetSpeed();
        if (nEaseY != 1) newY *= nEaseY * context.speedManager.GetSpeed();
        if (nEaseZ != 1) newZ *= nEaseZ * context.speedManager.GetSpeed();
        x += newX;
        y += newY;
        z += newZ;
        // Layers are rescaled only when z changed or had never been applied. z = 0 is skipped
        // because the scale divides by z.
        if (z != 0) if (newZ != 0 || !_zoomUpdatedOnce)
            {
                _zoomUpdatedOnce = true;
                UpdateZoom(context);
            }
        // Bounds are shrunk by half the view, divided by the action layer zoom, so the view edge
        // never passes the level edge. With bounds 0 to 2000, view width 800 and zoom 1, x stays
        // within 400 to 1600. bForce skips this clamp.
        if (_bMustRespectBounds && !bForce && !RuntimeServices.EqualityOperator(_bounds, null) && !RuntimeServices.EqualityOperator(context.actionLayer, null))
        {
            float left = _bounds.left + (_widthView / context.actionLayer.GetZoom() / 2);
            float right = _bounds.right - (_widthView / context.actionLayer.GetZoom() / 2);
            float top = _bounds.top + (_heightView / context.actionLayer.GetZoom() / 2);
            float bot = _bounds.bottom - (_heightView / context.actionLayer.GetZoom() / 2);
            x = Math.max(left, x);
            x = Math.min(right, x);
            y = Math.max(top, y);
            y = Math.min(bot, y);
        }
        // Passes the final, clamped position to the level manager.
        if (!RuntimeServices.EqualityOperator(context.levelManager, null)) context.levelManager.Move(x, y, this);
    }

    public virtual void ShakeCamera()
    {
        ShakeCamera(50, 0);
    }

    public virtual void ShakeCamera(int nForce)
    {
        ShakeCamera(nForce, 0);
    }

    /// <summary>
    /// The floor only ever rises here. Only StopShakeConstantCamera and Destroy bring it back to 0.
    /// </summary>
    public virtual void ShakeCamera(int nForce, float nMinForce)
    {
        _nShake = nForce;
        _minShake = Math.max(nMinForce, _minShake);
    }

    public virtual void SetIfMustRespectBounds(bool b)
    {
        _bMustRespectBounds = b;
    }

    public virtual void Goto(Game context, float newX, float newY, float newZ)
    {
        // Converts an absolute target into deltas with ease 1, so the camera jumps there at once,
        // still clamped.
        MoveOf(context, newX - x, newY - y, newZ - z, 1, 1, 1);
    }

    public virtual void GotoSmooth(Game context, float newX, float newY, float newZ, float nEaseX, float nEaseY, float nEaseZ)
    {
        // -1 means use the camera's stored ease for that axis.
        if (nEaseX == -1) nEaseX = _nEaseX;
        if (nEaseY == -1) nEaseY = _nEaseY;
        if (nEaseZ == -1) nEaseZ = _nEaseZ;
        MoveOf(context, newX - x, newY - y, newZ - z, nEaseX, nEaseY, nEaseZ);
    }

    private void UpdateActeurs()
    {
        int i = 0;
        while (i < _tabActeurIndex)
        {
            SetOffset(_tabActeur[i]);
            i++;
        }
    }

    public virtual void Update(Game context)
    {
        // When strength is between 0 and 1, or below 0, shaking stops and the last offset is
        // undone. ShakeCamera(4, 0) shakes once, drops to 1, and resets on the next frame.
        if (!(_nShake > 1) && _nShake != 0)
        {
            _nShake = 0;
            MoveOf(context, -_oldShakeX, -_oldShakeY, 0, 1, 1, 1);
            _oldShakeX = 0;
            _oldShakeY = 0;
        }
        else if (_nShake != 0)
        {
            // Random offsets lie in [0, strength). Moving by the difference from the previous
            // offset keeps only this frame's shake applied. With ShakeCamera(5, 5), 5 - 3 = 2 is
            // raised back to 5, so the shake lasts until stopped.
            int shakeX = (int)(Math.random() * _nShake);
            int shakeY = (int)(Math.random() * _nShake);
            MoveOf(context, shakeX - _oldShakeX, shakeY - _oldShakeY, 0, 1, 1, 1);
            _oldShakeX = shakeX;
            _oldShakeY = shakeY;
            _nShake -= 3;
            _nShake = Math.max(_minShake, _nShake);
        }
        // Following eases toward the actor every frame unless manual control is on. The target
        // depth is the actor's layer z plus _nZoom.
        if (!isManual && !RuntimeServices.EqualityOperator(_dynamicFollow, null))
            GotoSmooth(context, _dynamicFollow.px, _dynamicFollow.py, _dynamicFollow.layer.GetZ() + _nZoom, _nEaseX, _nEaseY, _nEaseZ);
        UpdateActeurs();
    }

    public virtual bool IsPointInFieldOfView(Point p, LevelLayer layer)
    {
        return IsPointInFieldOfView(p, layer, 0, 0);
    }

    /// <summary>
    /// The window is centred on the camera with the layer's visible size, padded on each side by
    /// the offsets. A point exactly on an edge counts as outside.
    /// </summary>
    public virtual bool IsPointInFieldOfView(Point p, LevelLayer layer, float offsetWidth, float offsetHeight)
    {
        float width = layer.boundsVisibleInCam.width;
        float height = layer.boundsVisibleInCam.height;
        bool inBounds = p.x > x - width / 2 - offsetWidth;
        if (inBounds)
        {
            inBounds = p.x < x + width / 2 + offsetWidth;
        }
        if (inBounds)
        {
            inBounds = p.y > y - height / 2 - offsetHeight;
        }
        if (inBounds)
        {
            inBounds = p.y < y + height / 2 + offsetHeight;
        }
        return inBounds;
    }

    public virtual bool IsCoordInFieldOfView(float x, float y, LevelLayer layer, float offsetWidth, float offsetHeight)
    {
        float width = layer.boundsVisibleInCam.width;
        float height = layer.boundsVisibleInCam.height;
        bool inBounds = x > this.x - width / 2 - offsetWidth;
        if (inBounds)
        {
            inBounds = x < this.x + width / 2 + offsetWidth;
        }
        if (inBounds)
        {
            inBounds = y > this.y - height / 2 - offsetHeight;
        }
        if (inBounds)
        {
            inBounds = y < this.y + height / 2 + offsetHeight;
        }
        return inBounds;
    }

    public virtual bool IsInFieldOfView(Actor obj)
    {
        return IsInFieldOfView(obj, 0);
    }

    /// <summary>
    /// The window is padded by the clip's width and height as well as the offset, so large clips
    /// stay counted while partly visible.
    /// </summary>
    public virtual bool IsInFieldOfView(Actor obj, float offset)
    {
        return IsCoordInFieldOfView(obj.px, obj.py, obj.layer, offset + obj.animationContainer.width, offset + obj.animationContainer.height);
    }

    /// <summary>
    /// Tests against the level bounds rather than the current view, with the bounds widened by
    /// offset on every side.
    /// </summary>
    public virtual bool IsInCamBounds(Actor obj, float offset)
    {
        bool bIsInBounds = obj.px > _bounds.left - offset;
        if (bIsInBounds)
        {
            bIsInBounds = obj.px < _bounds.right + offset;
        }
        if (bIsInBounds)
        {
            bIsInBounds = obj.py > _bounds.top - offset;
        }
        if (bIsInBounds)
        {
            bIsInBounds = obj.py < _bounds.bottom + offset;
        }
        return bIsInBounds;
    }

    public virtual float GetWidthView(LevelLayer olevelLayer)
    {
        // The world unit factor cancels, so this is view width * pct / zoom. A view 800 wide at
        // pct 1 and zoom 2 gives 400.
        return _widthView * _worldUnitFactor * olevelLayer.GetPctOfView() / olevelLayer.GetZoom() / _worldUnitFactor;
    }

    public virtual float GetHeightView(LevelLayer olevelLayer)
    {
        return _heightView * _worldUnitFactor * olevelLayer.GetPctOfView() / olevelLayer.GetZoom() / _worldUnitFactor;
    }

    public virtual float GetXLeftBorder(LevelLayer oLayer)
    {
        return oLayer.boundsVisibleInCam.left;
    }

    public virtual float GetXRightBorder(LevelLayer oLayer)
    {
        return oLayer.boundsVisibleInCam.right;
    }

    public virtual float GetYUpBorder(LevelLayer oLayer)
    {
        return oLayer.boundsVisibleInCam.top;
    }

    public virtual float GetYDownBorder(LevelLayer oLayer)
    {
        return oLayer.boundsVisibleInCam.bottom;
    }

    public virtual float GetX()
    {
        return x;
    }

    public virtual float GetY()
    {
        return y;
    }

    public virtual float GetZ()
    {
        return z;
    }

    public virtual void OnAdd(Game context)
    {
    }

    public virtual void OnRemove(Game context)
    {
    }

    public virtual void SetEnable(bool b)
    {
        _isEnable = b;
    }

    public virtual bool IsEnabled()
    {
        return _isEnable;
    }

    public virtual float widthView
    {
        get
        {
            return _widthView;
        }
        set
        {
            _widthView = value;
        }
    }

    public virtual float heightView
    {
        get
        {
            return _heightView;
        }
        set
        {
            _heightView = value;
        }
    }

    public virtual string gettag()
    {
        return _tag;
    }

    public virtual object tag
    {
        // Values that are not strings are coerced to string before storing.
        set
        {
            object tagValue = value;
            if (!(value is string)) tagValue = RuntimeServices.Coerce(tagValue, typeof(string));
            _tag = (string)tagValue;
        }
    }

    public virtual bool isManual
    {
        get
        {
            return _isManual;
        }
        set
        {
            _isManual = value;
        }
    }

    public virtual bool isShaking
    {
        get
        {
            // True only while strength is above 0, including constant shakes held up by _minShake.
            return _nShake > 0;
        }
    }

    public virtual float worldUnitFactor
    {
        get
        {
            return _worldUnitFactor;
        }
    }

    /// <summary>
    /// Clears the floor and the strength together, so the shake does not resume, and moves back by
    /// the last offset.
    /// </summary>
    public virtual void StopShakeConstantCamera()
    {
        _minShake = 0;
        _nShake = 0;
        MoveOf(_context, -_oldShakeX, -_oldShakeY, 0, 1, 1, 1);
        _oldShakeX = 0;
        _oldShakeY = 0;
    }

    /// <summary>
    /// Also turns off manual mode so that Update starts following at once.
    /// </summary>
    public virtual void SetDynamicFollow(Actor obj)
    {
        _dynamicFollow = obj;
        _isManual = false;
    }

    public virtual void SetZoom(float n)
    {
        _nZoom = n;
    }

    public virtual void SetEase(float nx, float ny, float nz)
    {
        _nEaseX = nx;
        _nEaseY = ny;
        _nEaseZ = nz;
    }

    /// <summary>
    /// The message is split on commas and its first field selects the action. SHAKE starts a
    /// constant shake of 5 that lasts until STOP_SHAKE. ZOOM_TO and CHANGE_EASE read the first
    /// parameter as a number and log an error when it does not parse.
    /// </summary>
    public virtual void OnMessage(string s)
    {
        UnityScript.Lang.Array tab = s.Split(',');
        string messageType = (string)tab.shift();
        if (messageType == MSG_SHAKE)
        {
            this.ShakeCamera(5, 5);
        }
        else if (messageType == MSG_STOP_SHAKE)
        {
            this.StopShakeConstantCamera();
        }
        else if (messageType == MSG_ZOOM_TO)
        {
            if (!FlashUtils.myIsNan(FlashUtils.myParseFloat((string)tab[0]))) this.SetZoom(FlashUtils.myParseFloat((string)tab[0])); else Debug.Log(RuntimeServices.op_Addition("ERROR :: Camera_c :: OnMessge :: ZOOM_TO :: Wrong Paramters ", s));
        }
        else if (messageType == MSG_CHANGE_EASE)
        {
            // The single parsed value is applied to all three axes.
            if (!FlashUtils.myIsNan(FlashUtils.myParseFloat((string)tab[0]))) this.SetEase(FlashUtils.myParseFloat((string)tab[0]), FlashUtils.myParseFloat((string)tab[0]), FlashUtils.myParseFloat((string)tab[0])); else Debug.Log(RuntimeServices.op_Addition("ERROR :: Camera_c :: OnMessge :: MSG_CHANGE_EASE :: Wrong Paramters ", s));
        }
        else
        {
            Debug.Log(RuntimeServices.op_Addition("ERROR :: Camera :: OnMessge :: Je comprend pas le msg : ", s));
        }
    }

    public virtual Vector3D GetPosition3D()
    {
        return new Vector3D(x, y, z);
    }

    public virtual void SetPosition3D(Vector3D p)
    {
        // Forced move with ease 1, so the camera lands exactly on p even outside the bounds.
        MoveOf(_context, p.x - x, p.y - y, p.z - z, 1, 1, 1, true);
    }
}
