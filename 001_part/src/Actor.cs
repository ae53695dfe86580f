using System;

[Serializable]
public class Actor : FactoryObject
{
	private MetaObject _metaInfo;
	private Game _context;
	private LevelLayer _layer;
	private ActorAnimationContainer _animationContainer;
	private float _rayon;

	public float px;
	public float py;
	public float vx;
	public float vy;
	public float grav;
	public float mass;
	public float xVisualOffSet;
	public float yVisualOffSet;
	public bool cameraCanControlMe;
	public float camAutoRemoveThreshold;
	public bool camHideMe;
	public DisplayObjectContainer oldParent;

	public static void Pause(bool pause)
	{
		throw new NotImplementedException();
	}

	public virtual void Init(MetaObject metaInfo, Game context)
	{
		throw new NotImplementedException();
	}

	public virtual void Destroy()
	{
		throw new NotImplementedException();
	}

	public virtual void Update(Game context)
	{
		throw new NotImplementedException();
	}

	public virtual void Draw()
	{
		throw new NotImplementedException();
	}

	public virtual void UpdateMyCollision()
	{
		throw new NotImplementedException();
	}

	public virtual void OnCameraAutoAdd()
	{
		throw new NotImplementedException();
	}

	public virtual void OnCameraAutoRemove()
	{
		throw new NotImplementedException();
	}

	public virtual void SetRayon(float rayon)
	{
		_rayon = rayon;
	}

	public virtual void FadeTintFromTo(Game context, int r1, int g1, int b1, float a1, int r2, int g2, int b2, float a2, float speed)
	{
		throw new NotImplementedException();
	}

	public virtual MetaObject metaInfo
	{
		get { return _metaInfo; }
	}

	public virtual Game context
	{
		get { return _context; }
	}

	public virtual LevelLayer layer
	{
		get { return _layer; }
	}

	public virtual ActorAnimationContainer animationContainer
	{
		get { return _animationContainer; }
	}

	public virtual float rayon
	{
		get { return _rayon; }
	}

	protected virtual int shadowId
	{
		get { throw new NotImplementedException(); }
	}

	protected virtual int animId
	{
		get { throw new NotImplementedException(); }
	}

	protected virtual void RemoveCol()
	{
		throw new NotImplementedException();
	}

	protected virtual void Shoot(bool auto)
	{
		throw new NotImplementedException();
	}

	protected virtual void Unshoot()
	{
		throw new NotImplementedException();
	}

	protected virtual void Hit(Ammo ammo)
	{
		throw new NotImplementedException();
	}

	protected virtual void Hit(Ammo ammo, float mul)
	{
		throw new NotImplementedException();
	}

	public virtual float GetVascilleOffSet()
	{
		throw new NotImplementedException();
	}

	public virtual float GetVascilleOffSet(int spd, float width)
	{
		throw new NotImplementedException();
	}

	public virtual void Behave()
	{
		throw new NotImplementedException();
	}

	public virtual void Move()
	{
		throw new NotImplementedException();
	}

	public virtual bool IsDead()
	{
		throw new NotImplementedException();
	}

	public virtual MetaDialog getBossEndConversation()
	{
		throw new NotImplementedException();
	}

	public virtual void OnOwnerHit(IHeurtable victimCol, IHeurtable attackerCol, Collision2D_Flash oCol)
	{
		throw new NotImplementedException();
	}

	public virtual void DamageMiniBossTopGuy(double damage)
	{
		throw new NotImplementedException();
	}

	public virtual void Boss1Dmg()
	{
		throw new NotImplementedException();
	}

	public virtual void MissileDmg()
	{
		throw new NotImplementedException();
	}

	public virtual void Die()
	{
		throw new NotImplementedException();
	}

	public virtual void ForceDie()
	{
		throw new NotImplementedException();
	}

	public virtual void FlashRedAndExplosion(int eachXFrame)
	{
		throw new NotImplementedException();
	}

	public virtual bool canBehave
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual bool canMove
	{
		get { throw new NotImplementedException(); }
	}

	public virtual bool canShoot
	{
		get { throw new NotImplementedException(); }
	}

	public virtual bool canBeHit
	{
		get { throw new NotImplementedException(); }
	}

	public virtual MetaMKActor metaMKActor
	{
		get { throw new NotImplementedException(); }
	}

	public virtual Point handleMove
	{
		get { throw new NotImplementedException(); }
	}

	public virtual Point handleAim
	{
		get { throw new NotImplementedException(); }
	}

	public virtual bool handleShoot
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual bool handleSwitchWeapon
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual bool handleShootAuto
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual bool handleShield
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual double startX
	{
		get { throw new NotImplementedException(); }
	}

	public virtual double offsetX
	{
		get { throw new NotImplementedException(); }
	}

	public virtual CircleCollision circleCol
	{
		get { throw new NotImplementedException(); }
	}

	public virtual double hp
	{
		get { throw new NotImplementedException(); }
	}

	public virtual float hpPrct
	{
		get { throw new NotImplementedException(); }
	}

	public virtual float yFloor
	{
		get { throw new NotImplementedException(); }
	}

	public virtual float xFloor
	{
		get { throw new NotImplementedException(); }
	}

	public virtual Actor shadow
	{
		get { throw new NotImplementedException(); }
	}

	public virtual AnimationAssetArray motoWheels
	{
		get { throw new NotImplementedException(); }
	}

	public virtual int maxHp
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual double jumpOffset
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual double stageOffset
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual double baseRayon
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual bool abort
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual Hero hero
	{
		get { throw new NotImplementedException(); }
	}
}
