/*
 * Ammo types, plus the factory and manager that register and spawn them. Building DM_AmmoFactory
 * assigns the static ID_* values by registering each class, and DM_AmmoManager uses one of those
 * ids to spawn random missiles. CocktailAmmo follows a gravity arc and explodes at a y limit or
 * when its splash hits something.
 */
using UnityEngine;

using Object = UnityEngine.Object;

[System.Serializable]
public class CocktailAmmo : DestroyableAmmo 
{
	private int _yLimit;
	
	public CocktailAmmo(){}

	public override void Init(MetaObject metaObject, Game context)
	{
		base.Init(metaObject, context);
		// The explosion height is 200 to 250 px past the camera Y, e.g. a camera at 100 gives 300
		// to 350.
		_yLimit = (int)(context.camera.GetY() + 200 + (Math.random() * 50));
		vx = vx * 6;
		// A larger py is further down the arc, since reaching the limit ends the flight, so
		// subtracting 10 starts the throw upward.
		vy = vy - 10;
		mass = 0.25f;
		// The target marker shows only for ammo not owned by the hero.
		targetMc.visible = !(owner == hero);
	}

	public override void Update(Game context)
	{
		base.Update(context);
		// Gravity is applied before the limit test. At the limit the ammo explodes without moving;
		// otherwise it moves and explodes if the splash reports a hit.
		this.vy = this.vy + grav;
		if(this.py >= _yLimit)
		{
			MakeSplashDmg(10000, false);	
			CreateExplosionAndDie();
		}
		else
		{
			this.px = this.px + vx;
			this.py = this.py + vy;
			if(MakeSplashDmg(10000, false)) CreateExplosionAndDie();
		}
		UpdateCircleColPos();
	}

	public override int animId
	{
		get { return DM_AnimationFactory.ID_FX_AMMO_COCKTAIL; }
	}
	public virtual MovieClip targetMc
	{
		get { return (anim as DisplayObjectContainer).getChildByName("targetMc") as MovieClip; }
	}
}

[System.Serializable]
public class DM_Ammo : Ammo
{
	public DM_Ammo()
	{
	}
	   
	public override void Init(MetaObject metaObject, Game context)
	{
		base.Init(metaObject, context);
		              
	}
	
	public override void Destroy()
	{
		base.Destroy();
	}
	
	public override void Update(Game context)
	{
		base.Update(context);
	}
	
	public virtual Hero hero
	{
		get { return this.context.GetPlayer1() as Hero; }
	}
}

[System.Serializable]
public class DM_AmmoFactory : AmmoFactory
{
	[System.NonSerialized]
	public static int ID_MORTAR_AMMO;
	[System.NonSerialized]
	public static int ID_NORMAL_AMMO;
	[System.NonSerialized]
	public static int ID_COCKTAIL_AMMO;
	[System.NonSerialized]
	public static int ID_MISSILE_AMMO;
	[System.NonSerialized]
	public static int ID_RANDOM_MISSILE_AMMO;
	
	public DM_AmmoFactory()
	{
		// Ids follow registration order and are static, so each new factory reassigns them.
		ID_NORMAL_AMMO = PushClassLink(typeof(NormalAmmo));
		ID_MORTAR_AMMO = PushClassLink(typeof(MortarAmmo));
		ID_COCKTAIL_AMMO = PushClassLink(typeof(CocktailAmmo));
		ID_MISSILE_AMMO = PushClassLink(typeof(MissileAmmo));
		ID_RANDOM_MISSILE_AMMO = PushClassLink(typeof(RandomMissileAmmo));
	}
}

[System.Serializable]
public class DM_AmmoManager : AmmoManager
{
	public DM_AmmoManager(Game context, AmmoFactory ammoFactory) : base(context, ammoFactory)
	{
    }

	public virtual void DestroyAllMissile()
	{
		for(int i = 0; i < numActive; i++)
		{
			if(activeFactoryObjects[i] is MissileAmmo) (activeFactoryObjects[i] as MissileAmmo).CreateExplosionAndDie();
			if(activeFactoryObjects[i] is RandomMissileAmmo) (activeFactoryObjects[i] as RandomMissileAmmo).CreateExplosionAndDie();
		}
	}

	public virtual void CreateRandomMissile()
	{
		MetaAmmo metaAmmo = DM_MetaManager.gettypedInstance().CreateMetaAmmo(DM_AmmoFactory.ID_RANDOM_MISSILE_AMMO, context.actionLayer.metaLayer, context.teamFactory.ALLY1_TEAM, context.levelEventManager.GetCurrentLevelEvent() as DM_LevelEvent);
		metaAmmo.x = 0;
		// Spawns at x 0 and a random y from -600 up to 0, with 50 damage and 100 hp. The casts
		// assume the manager returns a RandomMissileAmmo for this id.
		metaAmmo.y = (Math.random() *  (-600));
		metaAmmo.dmg = 50;
		
		Actor ammo = context.ammoManager.CreateAmmo(metaAmmo);
		double missileHp = 100;
		double missileMaxHp = missileHp;
		(ammo as RandomMissileAmmo).hp = missileHp;
		(ammo as RandomMissileAmmo).maxHp = missileMaxHp;
	}
}
