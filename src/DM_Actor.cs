/*
 * Game actor with a team circle collider, hit points held in a SecureNumber, and a behavior object
 * run each frame. Init must run before Update, because it creates and registers the collider,
 * reads hit points and scale from metaMKActor and builds the behavior. Update creates an optional
 * shadow on the first frame and keeps it under the actor. While the actor is alive, Update then
 * syncs the collider and runs Behave, Move and Shoot or Unshoot. Hits arrive through OnOwnerHit,
 * and dropping to zero hit points calls Die, which removes the collider; Destroy also frees the
 * shadow and the behavior.
 */
using Boo.Lang.Runtime;

using UnityEngine;

using Object = UnityEngine.Object;

[System.Serializable]
public class DM_Actor : Actor, IHeurtableContainer
{
	/// <summary>
	/// Null after RemoveCol, so every use is guarded; Die and Destroy may both try to remove it.
	/// </summary>
	private CircleCollision _circleCol;
	private bool _isDead;
	private SecureNumber _hp;
	private int _maxHp;
	private Point _handleMove;
	private Point _handleAim;
	private bool _handleShoot;
	private bool _handleShootAuto;
	private bool _handleSwitchWeapon;
	private bool _handleShield;
	private Behavior _behavior;
	private float _offsetX;
	private float _rot;
	private float _startX;
	private bool _canBehave;
	/// <summary>
	/// -1 means no shadow; subclasses override it with an effect id that is used on the first
	/// Update.
	/// </summary>
	protected virtual int shadowId { get { return -1; } }
	private Actor _shadow;
	private double _jumpOffset;
	private double _stageOffset;
	private double _baseRayon;
	private bool _abort;
	private bool _firstFrame;
	
	/// <summary>
	/// Group id used both to register the asset group in Init and to look it up in motoWheels, so
	/// the two must agree.
	/// </summary>
	[System.NonSerialized]
	public static int MOTO_TIRE_ASSET = 10;
	
	public DM_Actor()
	{
		_hp = new SecureNumber();
		_handleMove = new Point();
		_handleAim = new Point();
	}

	public override void Init(MetaObject metaObject, Game context)
	{
		base.Init(metaObject, context);
		// The meta radius is saved before SetRayon(13), so the collider keeps the original radius
		// while rayon becomes 13. Swapping these lines would size the collider at 13.
		_baseRayon = rayon;
		_circleCol = PhysicManager.getinstance().CreateCircleCollision(px, py, (float)_baseRayon, this);
		SetRayon(13);
		layer.AddTeamCollision(_circleCol, metaMKActor.team);
		_isDead = false;
		_hp.value = (float)metaMKActor.hp;
		// Max is the truncated starting value, e.g. a meta hp of 12.7 gives 12.
		_maxHp = (int)_hp.value;
		_handleMove.x = _handleMove.y = _handleAim.x = _handleAim.y = 0;
		_handleShoot = false;
		_jumpOffset = 0;
		_stageOffset = 0;
		SwitchBehavior(metaMKActor.metaBehavior);
		_abort = false;
		_startX = px;
		this._rot = 180;
		animationContainer.scaleX = animationContainer.scaleY = (float)metaMKActor.scaleZ;
		_canBehave = true;
		_firstFrame = true;

		//Add Animation Groups
		animationContainer.AddAnimationAssetGroup("MOTO_TIRE", MOTO_TIRE_ASSET);
	}

	public override void Destroy()
	{
		if(_shadow != null)
		{
			context.gameEffectManager.DestroyGameEffect(_shadow);
			_shadow = null;
		}
		RemoveCol();
		DestroyBehavior();
		
		base.Destroy();
		_isDead = true;
	}

	private void DestroyBehavior()
	{
		// Only behaviors the manager created are passed back to it; the shared BEHAVIOR_NULL is
		// skipped.
		if(!RuntimeServices.EqualityOperator(_behavior, null) && !RuntimeServices.EqualityOperator(_behavior, DM_BehaviorFactory.BEHAVIOR_NULL))
		{
			context.behaviorManager.DestroyBehavior(_behavior);
			_behavior = null;
		}
	}
	
	private void SwitchBehavior(MetaBehavior metaBehavior)
	{
		DestroyBehavior();
		if(RuntimeServices.EqualityOperator(metaBehavior, null))
		{
			// Using the shared null behavior instead of null lets Behave call Control without a
			// check.
			_behavior = DM_BehaviorFactory.BEHAVIOR_NULL;
		}
		else
		{
			_behavior = context.behaviorManager.CreateBehavior(metaBehavior);
		}
	}

	protected virtual void RemoveCol()
	{
		if(_circleCol != null)
		{
			layer.RemoveTeamCollision(_circleCol, metaMKActor.team);
			PhysicManager.getinstance().DestroyPhysicObject(_circleCol);
			_circleCol = null;	
		}
	}

	public override void Update(Game context)
	{
		base.Update(context);
		
		// The shadow is parented to the level event's shadow container when there is one,
		// otherwise to the hero container for a Hero, otherwise to the back effects container.
		if(_firstFrame)
		{
			_firstFrame = false;	
			if(shadowId != -1)
			{
				_shadow = context.gameEffectManager.CreateStaticFx(shadowId, GameEffectContainerId.BELOW, (int)px, (int)yFloor, layer.metaLayer, -1, true);
				DM_LevelEvent levelEvent = context.levelEventManager.GetCurrentLevelEvent() as DM_LevelEvent;
				
				if(levelEvent != null && levelEvent.shadowContainer != null)
				{
					levelEvent.shadowContainer.addChild(_shadow.animationContainer);
				}
				else if(this is Hero)
				{
					context.actionLayer.GetHeroContainer().addChild(_shadow.animationContainer);	
				}
				else
				{
		        	context.actionLayer.GetBackFxContainer().addChild(_shadow.animationContainer);
				}
			}
		}
		
		// Runs even for dead actors. Scale grows with height above the floor: 200 px above gives
		// 200/400 + 1 = 1.5, and on the floor the scale is 1.
		if(_shadow != null)
		{
			_shadow.px = xFloor;
			_shadow.py = (float)(yFloor + _stageOffset);
			_shadow.animationContainer.scaleX = _shadow.animationContainer.scaleY = (float)(((py - yFloor - _stageOffset) / 400) + 1);
		}
		
		if(IsDead()) return;
		
		if(_circleCol != null)
		{
			_circleCol.x = px;
			// Shifts the collider by 20 * (1 - scaleY): at scale 1 it sits at py plus the visual
			// offset, at scale 0.5 it sits ten pixels lower.
			_circleCol.y = (py + 20) - 20 * animationContainer.scaleY + yVisualOffSet;		
		}
		
		if(canBehave) Behave();
		if(canMove) Move();
		// Manual shooting takes priority over auto. When neither is requested, or shooting is not
		// allowed, Unshoot is called every frame.
		if(canShoot && _handleShoot) Shoot(false);
		else if(canShoot && _handleShootAuto) Shoot(true);
		else Unshoot();
	}

	public virtual float GetVascilleOffSet()
	{
		return GetVascilleOffSet(3, 30);
	}
	
	public virtual float GetVascilleOffSet(int spd, float width)
	{
		// Each call advances the phase by game speed times spd and wraps it into (0, 360], e.g.
		// 358 + 3 = 361 becomes 1. Calling it twice in one frame doubles the sway speed.
		_rot += (context.speedManager.GetSpeed() * spd);
		while (_rot > 360)
		{
			_rot -= 360;
		}
		return EquationVecto.MySin(_rot) * (width);	
	}

	public virtual void Behave()
	{
		_behavior.Control(context, this);	
	}
	
	/// <summary>
	/// Empty hooks for subclasses; Update reaches them only while the actor is alive.
	/// </summary>
	public virtual void Move()
	{
	}

	protected virtual void Shoot(bool auto)
	{
	}

	protected virtual void Unshoot()
	{
	}
	
	public virtual bool canBehave
	{
		set { _canBehave = value; }
		get { return _canBehave; }
	}
	
	public virtual bool canMove
	{
		get { return true; }
	}

	public virtual bool canShoot
	{
		get { return !IsDead(); }
	}

	public virtual bool IsDead()
	{
		return _isDead;
	}

	public virtual MetaDialog getBossEndConversation()
	{
		return (metaInfo as MetaEnemyBoss).endDialog;
	}
	
	public virtual void OnOwnerHit(IHeurtable victimCol, IHeurtable attackerCol, Collision2D_Flash oCol)
	{
		// Only Ammo hitting this actor's own collider counts. The mini boss hook receives the raw
		// damage, without the multiplier.
		if (RuntimeServices.EqualityOperator(victimCol, _circleCol))
		{
			if ((attackerCol is Ammo))
			{
				Hit((attackerCol as Ammo));
				DamageMiniBossTopGuy(((attackerCol as Ammo)).dmg);
			}
		}
	}
	
	public virtual void DamageMiniBossTopGuy(double damage)
	{
	}
	
	protected virtual void Hit(Ammo ammo)
	{
		Hit(ammo, 1);
	}
	
	protected virtual void Hit(Ammo ammo, float mul)
	{
		// Ignored when canBeHit is false (by default once dead) and for EnemyBoss1. Other
		// EnemyBoss types lose 1 per hit whatever the damage, and all other actors lose dmg * mul,
		// e.g. hp 5, dmg 4, mul 1.5 leaves -1 and calls Die.
		if(!canBeHit) return;
		if(this is EnemyBoss1) return;
		if(this is EnemyBoss) _hp.value = _hp.value - 1;
		else _hp.value = _hp.value - (ammo.dmg * mul);
		if(!(_hp.value > 0)) Die();
	}

	public virtual void Boss1Dmg()
	{
		// Removes one hit point without calling Die.
		_hp.value = _hp.value - 1;
	}
	
	public virtual void MissileDmg()
	{
		// Half a point per call, so an actor with 1 hp dies on the second call.
		_hp.value = _hp.value - 0.5f;
		if(!(_hp.value > 0)) Die();
	}

	public virtual void Die()
	{
		// Does not destroy the actor: it hides the shadow and removes the collider so no further
		// hits reach it.
		if(_shadow != null) _shadow.animationContainer.visible = false;
		RemoveCol();
		_isDead = true;
	}
	
	public virtual void ForceDie()
	{
		// Marks the death as forced through abort, which Die alone leaves untouched.
		_abort = true;
		Die();
	}
	
	public virtual void FlashRedAndExplosion(int eachXFrame)
	{
		// A value of 0 fires on every call; otherwise the chance per call is 1/eachXFrame, e.g. 4
		// gives 25%. The explosion lands within 25 px of the actor on each axis.
		if(eachXFrame == 0 || Math.random() < (1f / (eachXFrame + 0)))
		{
			FadeTintFromTo(context, 255, 0, 0, 1, 0, 0, 0, 1, 0.1f);
			context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.ABOVE, (int)(px + (Math.random() * 50) - 25), (int)(py + (Math.random() * 50) - 25), layer.metaLayer);
			context.camera.ShakeCamera(10);
			Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomExplosion());
		}
	}
		   
	public virtual bool canBeHit
	{
		get { return !IsDead(); }
	}
	
	public virtual MetaMKActor metaMKActor
	{
		get { return (metaInfo as MetaMKActor); }
	}

	public virtual Point handleMove
	{
		get { return _handleMove; }
	}

	public virtual Point handleAim
	{
		get { return _handleAim; }
	}

	public virtual bool handleShoot
	{
		set { _handleShoot = value; }
		get { return _handleShoot; }
	}

	public virtual bool handleSwitchWeapon
	{
		set { _handleSwitchWeapon = value; }
		get { return _handleSwitchWeapon; }
	}
	
	public virtual bool handleShootAuto
	{
		set { _handleShootAuto = value; }
		get { return _handleShootAuto; }
	}
	
	public virtual double startX
	{
		get { return _startX; }
	}
	
	public virtual double offsetX
	{
		get { return _offsetX; }
	}

	public virtual CircleCollision circleCol
	{
		get { return _circleCol; }
	}

	public virtual bool handleShield
	{
		set { _handleShield = value; }
		get { return _handleShield; }
	}
		
	public virtual double hp
	{
		get { return _hp.value; }
	}
	   
	public virtual float hpPrct
	{
		// Current hp divided by the meta starting hp, e.g. 30 of 120 gives 0.25.
		get { return (float)(hp / metaMKActor.hp); }
	}
	
	public virtual float yFloor
	{
		get { return metaMKActor.y; }
	}
	
	public virtual float xFloor
	{
		get { return px; }
	}
	
	public virtual Actor shadow
    {
    	get { return _shadow; }
	}
	
	public virtual AnimationAssetArray motoWheels
	{
    	get
    	{
    		AnimationAssetGroup group = animationContainer.GetAnimAssetGroup(MOTO_TIRE_ASSET);
			if(group != null) return group.anims;
			return null;
    	}
	}

	public virtual int maxHp
	{
		set { _maxHp = value; }
		get { return _maxHp; }
	}

	public virtual double jumpOffset
	{
		set { _jumpOffset = value; }
		get { return _jumpOffset; }
	}
	
	public virtual double stageOffset
	{
		set { _stageOffset = value; }
		get { return _stageOffset; }
	}
	
	public virtual double baseRayon
	{
		set { _baseRayon = value; }
		get { return _baseRayon; }
	}
	
	public virtual bool abort
	{
		set { _abort = value; }
		get { return _abort; }
	}
}
