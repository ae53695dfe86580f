/*
 * Builds the MetaMKWeapon descriptions that weapons are later created from. Player guns are looked
 * up by equipment id, and enemy guns are built on demand, some of them picked at random. Every
 * builder goes through CreateMetaMkWeapon, which makes the meta object and its ammo. Each per-gun
 * builder then sets camera shake, aim offsets, shell display and reload or pump frames. For player
 * guns, CreateFromMetaEquipWeapon then overwrites the timing fields and copies damage, accuracy,
 * magazine size and speeds from the equipment entry. The instanceType stored on each result is
 * what WeaponManager.CreateWeapon later uses to choose the Weapon class.
 */
using System;
using UnityEngine;
using Object = System.Object;

[Serializable]
public class SK_WeaponManager : WeaponManager
{
	public SK_WeaponManager(Game context, WeaponFactory objFactory) : base(context, objFactory)
	{
	}
	
	/// <summary>
	/// These values are written to shellDisplayType. They are public non-readonly statics, so
	/// reassigning one changes what every weapon built afterwards receives.
	/// </summary>
	public static int ID_NO_SHELL = 0;
	public static int ID_GUN_SHELL = 1;
	public static int ID_GATLING_SHELL = 2;
	
	public virtual MetaMKWeapon CreateMetaMkWeapon(
		int instanceType,
		int idAmmo,
		int idFx,
		int idSound)
	{
		// The object always comes from CreateMetaMKWeaponSpread, whatever instanceType is passed.
		// The spread builders below rely on this when they cast the result with as
		// MetaMKWeaponSpread: any other type would give null, and the next field write would
		// throw.
		MetaMKWeapon metaWeapon = DM_MetaManager.gettypedInstance().CreateMetaMKWeaponSpread();
		// instanceType chooses which Weapon subclass the factory creates for this meta (see
		// WeaponManager.CreateWeapon); it does not change the type of this meta object.
		metaWeapon.instanceType = instanceType;
		
		metaWeapon.waitTime = 0;
		// The ammo meta is built from idAmmo. Its dmg is filled in later, either by an enemy
		// builder or by CreateFromMetaEquipWeapon.
		metaWeapon.metaAmmo = MetaManager.getinstance().CreateMetaAmmo(idAmmo, null, -1, null);
		
		metaWeapon.idFx = idFx;
		metaWeapon.idSound = idSound;
		return metaWeapon;
	}

	/// <summary>
	/// Player gun template. Damage, accuracy and magazine size are left to
	/// CreateFromMetaEquipWeapon, which calls this.
	/// </summary>
	MetaMKWeapon CreateMetaWeapon1_1HandP226()
	{
		MetaMKWeapon metaWeapon = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_NORMAL_AMMO,
			DM_AnimationFactory.ID_FX_SHOOT_GUN1,
			DM_SfxFactory.ID_SFX_WEAPON_9MM);
		// nShakeCamera, the aim offsets, shellDisplayType and reloadFrame are the per-gun feel
		// values; the same pattern repeats in each builder below.
		metaWeapon.nShakeCamera = 3;
		metaWeapon.aimXdistance = -25;
		metaWeapon.aimYdistance = -100;
		metaWeapon.shellDisplayType = ID_GUN_SHELL;
		metaWeapon.reloadFrame = 14;
		return metaWeapon;
	}
	MetaMKWeapon CreateMetaWeapon2_2HandsBoltAction()
	{
		MetaMKWeapon metaWeapon = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_NORMAL_AMMO,
			DM_AnimationFactory.ID_FX_SHOOT_SHOTGUN,
			DM_SfxFactory.ID_SFX_WEAPON_BOLTACTION);
		metaWeapon.nShakeCamera = 5;
		metaWeapon.aimXdistance = -25;
		metaWeapon.aimYdistance = -125;
		metaWeapon.shellDisplayType = ID_NO_SHELL;
		// Sets pumpFrame, which the handgun builders leave at its default.
		metaWeapon.pumpFrame = 5;
		metaWeapon.reloadFrame = 24;
		return metaWeapon;
	}
	MetaMKWeapon CreateMetaWeapon3_1Hand2Barrel()
	{
		// Uses the SPREAD instance type, so WeaponManager produces the fan shooter. Six pellets
		// over 30 are spaced 30 / 5 = 6 apart, at -15, -9, -3, 3, 9, 15 from the aim.
		MetaMKWeaponSpread metaWeapon = 
			CreateMetaMkWeapon(
				SK_WeaponFactory.ID_META_MK_WEAPON_SPREAD,
				DM_AmmoFactory.ID_NORMAL_AMMO,
				DM_AnimationFactory.ID_FX_SHOOT_SHOTGUN,
				DM_SfxFactory.ID_SFX_WEAPON_4) as MetaMKWeaponSpread;		
		metaWeapon.nShakeCamera = 7;
		metaWeapon.ammoPerShot = 6;
		metaWeapon.totalAngle = 30;
		metaWeapon.aimXdistance = -40;
		metaWeapon.aimYdistance = -125;
		metaWeapon.shellDisplayType = ID_NO_SHELL;
		metaWeapon.reloadFrame = 21;
		return metaWeapon;
	}

	MetaMKWeapon CreateMetaWeapon4_1HandMac11()
	{
		MetaMKWeapon metaWeapon = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_NORMAL_AMMO,
			DM_AnimationFactory.ID_FX_SHOOT_GUN1,
			DM_SfxFactory.ID_SFX_WEAPON_MAC11);
		metaWeapon.nShakeCamera = 3;
		metaWeapon.aimXdistance = -25;
		metaWeapon.aimYdistance = -100;
		metaWeapon.shellDisplayType = ID_GUN_SHELL;
		metaWeapon.reloadFrame = 14;
		return metaWeapon;
	}
	
	public virtual MetaMKWeapon CreateMetaWeapon5_2HandsShotgun()
	{
		// Uses the SHOTGUN instance type with half the two-barrel spread: six pellets over 15 are
		// 3 apart.
		MetaMKWeaponSpread metaWeapon = 
			CreateMetaMkWeapon(
				SK_WeaponFactory.ID_META_MK_WEAPON_SHOTGUN,
				DM_AmmoFactory.ID_NORMAL_AMMO,
				DM_AnimationFactory.ID_FX_SHOOT_GUN1,
				DM_SfxFactory.ID_SFX_WEAPON_4) as MetaMKWeaponSpread;		
		metaWeapon.nShakeCamera = 7;
		metaWeapon.ammoPerShot = 6;
		metaWeapon.totalAngle = 15;
		metaWeapon.aimXdistance = -25;
		metaWeapon.aimYdistance = -125;
		metaWeapon.shellDisplayType = ID_NO_SHELL;
		metaWeapon.pumpFrame = 2;
		metaWeapon.reloadFrame = 8;
		return metaWeapon;
	}
	
	MetaMKWeapon CreateMetaWeapon6_2HandsAKM()
	{
		MetaMKWeapon metaWeapon = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_NORMAL_AMMO,
			DM_AnimationFactory.ID_FX_SHOOT_GUN1,
			DM_SfxFactory.ID_SFX_WEAPON_AK);
		metaWeapon.nShakeCamera = 5;
		metaWeapon.aimXdistance = -25;
		metaWeapon.aimYdistance = -125;
		metaWeapon.shellDisplayType = ID_GUN_SHELL;
		metaWeapon.reloadFrame = 21;
		return metaWeapon;
	}
	
	MetaMKWeapon CreateMetaWeapon7_2HandsM79()
	{
		// Fires ID_MORTAR_AMMO with no camera shake; the ammo id, not the instance type, is what
		// sets it apart from the rifles.
		MetaMKWeapon metaWeapon = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_MORTAR_AMMO,
			DM_AnimationFactory.ID_FX_SHOOT_HIGHCALIVER,
			DM_SfxFactory.ID_SFX_WEAPON_CANON_1);
		metaWeapon.nShakeCamera = 0;
		metaWeapon.aimXdistance = -25;
		metaWeapon.aimYdistance = -100;
		metaWeapon.shellDisplayType = ID_NO_SHELL;
		metaWeapon.reloadFrame = 22;
		return metaWeapon;
	}
	
	MetaMKWeapon CreateMetaWeapon8_2HandsRPK()
	{
		MetaMKWeapon metaWeapon = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_NORMAL_AMMO,
			DM_AnimationFactory.ID_FX_SHOOT_GUN1,
			DM_SfxFactory.ID_SFX_WEAPON_9);
		metaWeapon.nShakeCamera = 10;
		metaWeapon.aimXdistance = -50;
		metaWeapon.aimYdistance = -175;
		metaWeapon.shellDisplayType = ID_GUN_SHELL;
		metaWeapon.reloadFrame = 21;
		return metaWeapon;
	}
	
	MetaMKWeapon CreateMetaWeapon9_2HandsChaytac()
	{
		MetaMKWeapon metaWeapon = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_NORMAL_AMMO,
			DM_AnimationFactory.ID_FX_SHOOT_HIGHCALIVER,
			DM_SfxFactory.ID_SFX_WEAPON_50CAL);
		metaWeapon.nShakeCamera = 10;
		metaWeapon.aimXdistance = -55;
		metaWeapon.aimYdistance = -200;
		metaWeapon.shellDisplayType = ID_NO_SHELL;
		metaWeapon.pumpFrame = 2;
		metaWeapon.reloadFrame = 5;
		return metaWeapon;
	}

	MetaMKWeapon CreateMetaWeapon10_Big50Cal()
	{
		// The three big guns share reloadFrame 66 and nearYMul 3, and they aim further out than
		// the hand-held guns.
		MetaMKWeapon metaWeapon = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_NORMAL_AMMO,
			DM_AnimationFactory.ID_FX_SHOOT_VULTURE,
			DM_SfxFactory.ID_SFX_WEAPON_50CAL);
		metaWeapon.nShakeCamera = 7;
		metaWeapon.aimXdistance = -75;
		metaWeapon.aimYdistance = -200;
		metaWeapon.nearYMul = 3;
		metaWeapon.shellDisplayType = ID_GUN_SHELL;
		metaWeapon.reloadFrame = 66;
		return metaWeapon;
	}

	MetaMKWeapon CreateMetaWeapon11_BigGatling()
	{
		MetaMKWeapon metaWeapon = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_NORMAL_AMMO,
			DM_AnimationFactory.ID_FX_SHOOT_VULTURE,
			DM_SfxFactory.ID_SFX_WEAPON_GATLING);
		metaWeapon.nShakeCamera = 10;
		metaWeapon.aimXdistance = -50;
		metaWeapon.aimYdistance = -200;
		metaWeapon.nearYMul = 3;
		metaWeapon.shellDisplayType = ID_GATLING_SHELL;
		metaWeapon.reloadFrame = 66;
		return metaWeapon;
	}

	MetaMKWeapon CreateMetaWeapon12_BigMK19()
	{
		MetaMKWeapon metaWeapon = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_MORTAR_AMMO,
			DM_AnimationFactory.ID_FX_SHOOT_HIGHCALIVER,
			DM_SfxFactory.ID_SFX_WEAPON_CANON_1);
		metaWeapon.nShakeCamera = 0;
		metaWeapon.aimXdistance = -50;
		metaWeapon.aimYdistance = -200;
		metaWeapon.nearYMul = 3;
		metaWeapon.shellDisplayType = ID_NO_SHELL;
		metaWeapon.reloadFrame = 66;
		return metaWeapon;
	}
	
	/// <summary>
	/// Same as CreateMetaWeaponEnemy_Carabin, but with damage fixed at 50.
	/// </summary>
	public virtual MetaMKWeapon CreateMetaRaptorWeapon()
	{
		MetaMKWeapon metaObject = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_NORMAL_AMMO,
			DM_AnimationFactory.ID_FX_SHOOT_HIGHCALIVER,
			DM_SfxFactory.ID_SFX_WEAPON_9);
		// The chained assignment sets all three fields to 0, so these enemy weapons have no
		// cooldown and no wait between shots.
		metaObject.coolDownCost = metaObject.coolDown = metaObject.waitBetweenShot = 0;
		metaObject.metaEquipWeapon = MetaEquipmentEnum.ENEMY_SMALL_GUN_CARABIN;
		metaObject.angleErreur = 5;
		metaObject.metaAmmo.dmg = 50;
		return metaObject;
	}
	
	/// <summary>
	/// Enemy guns take damage as a double and store it as a float on the ammo meta.
	/// CreateFromMetaEquipWeapon builds its own objects, so none of its overrides apply here.
	/// </summary>
	virtual public MetaMKWeapon CreateMetaWeaponEnemy_Carabin(double dmg)
	{
		MetaMKWeapon metaObject = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_NORMAL_AMMO,
			DM_AnimationFactory.ID_FX_SHOOT_HIGHCALIVER,
			DM_SfxFactory.ID_SFX_WEAPON_9);
		metaObject.coolDownCost = metaObject.coolDown = metaObject.waitBetweenShot = 0;
		metaObject.metaEquipWeapon = MetaEquipmentEnum.ENEMY_SMALL_GUN_CARABIN;
		metaObject.angleErreur = 5;
		metaObject.metaAmmo.dmg = (float)dmg;
		return metaObject;
	}

	virtual public MetaMKWeapon CreateMetaWeaponEnemy_UZI(double dmg)
	{
		MetaMKWeapon metaObject = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_NORMAL_AMMO,
			DM_AnimationFactory.ID_FX_SHOOT_GUN1,
			DM_SfxFactory.ID_SFX_WEAPON_1);
		metaObject.coolDownCost = metaObject.coolDown = metaObject.waitBetweenShot = 0;
		metaObject.metaEquipWeapon = MetaEquipmentEnum.ENEMY_SMALL_GUN_UZI;
		// This runs after the chained reset, so the UZI ends with waitBetweenShot 1 rather than 0.
		// Moving it above the reset would lose it.
		metaObject.waitBetweenShot = 1;
		metaObject.angleErreur = 15;
		metaObject.metaAmmo.dmg = (float)dmg;
		return metaObject;
	}

	
	virtual public MetaMKWeapon CreateMetaWeaponEnemy_Cocktail(double dmg)
	{
		MetaMKWeapon metaObject = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_COCKTAIL_AMMO,
			-1,
			DM_SfxFactory.ID_SFX_WEAPON_1);
		metaObject.coolDownCost = metaObject.coolDown = metaObject.waitBetweenShot = 0;
		metaObject.metaEquipWeapon = MetaEquipmentEnum.ENEMY_SMALL_GUN_COCKTAIL;
		metaObject.angleErreur = 15;
		metaObject.metaAmmo.dmg = (float)dmg;
		return metaObject;
	}

	virtual public MetaMKWeapon CreateMetaWeaponEnemy18Roue_Cocktail(double dmg)
	{
		// Differs from CreateMetaWeaponEnemy_Cocktail only in its launch sound.
		MetaMKWeapon metaObject = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_COCKTAIL_AMMO,
			-1,
			DM_SfxFactory.ID_SFX_ROCKET_LAUNCH);
		metaObject.coolDownCost = metaObject.coolDown = metaObject.waitBetweenShot = 0;
		metaObject.metaEquipWeapon = MetaEquipmentEnum.ENEMY_SMALL_GUN_COCKTAIL;
		metaObject.angleErreur = 15;
		metaObject.metaAmmo.dmg = (float)dmg;
		return metaObject;
	}
	
	
	virtual public MetaMKWeapon CreateMetaWeaponEnemy_Miniboss()
	{
		MetaMKWeapon metaObject = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_NORMAL_AMMO,
			-1,
			DM_SfxFactory.ID_SFX_WEAPON_CANON_2);
		// The miniboss and boss builders reset only coolDownCost and coolDown, then set
		// waitBetweenShot to 1 themselves.
		metaObject.coolDownCost = metaObject.coolDown = 0;
		metaObject.metaEquipWeapon = MetaEquipmentEnum.ENEMY_SMALL_GUN_MINIBOSS;
		metaObject.angleErreur = 15;
		metaObject.metaAmmo.dmg = 2;
		metaObject.waitBetweenShot = 1;
		return metaObject;
	}
	
	virtual public MetaMKWeapon CreateMetaWeaponEnemy_Miniboss2()
	{
		MetaMKWeapon metaObject = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_COCKTAIL_AMMO,
			-1,
			DM_SfxFactory.ID_SFX_ROCKET_LAUNCH);
		metaObject.coolDownCost = metaObject.coolDown = 0;
		metaObject.metaEquipWeapon = MetaEquipmentEnum.ENEMY_SMALL_GUN_COCKTAIL;
		metaObject.angleErreur = 15;
		metaObject.metaAmmo.dmg = 50;
		metaObject.waitBetweenShot = 1;
		return metaObject;
	}
	
	virtual public MetaMKWeapon CreateMetaWeaponEnemy_Boss1()
	{
		MetaMKWeapon metaObject = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_NORMAL_AMMO,
			-1,
			DM_SfxFactory.ID_SFX_WEAPON_9);
		metaObject.coolDownCost = metaObject.coolDown = 0;
		metaObject.metaEquipWeapon = MetaEquipmentEnum.ENEMY_SMALL_GUN_BOSS1;
		metaObject.angleErreur = 0;
		metaObject.metaAmmo.dmg = 3;
		metaObject.waitBetweenShot = 1;
		return metaObject;
	}
	virtual public MetaMKWeapon CreateMetaWeaponEnemy_BossMissile()
	{
		MetaMKWeapon metaObject = CreateMetaMkWeapon(
			SK_WeaponFactory.ID_META_MK_WEAPON_THROW, 
			DM_AmmoFactory.ID_MISSILE_AMMO,
			-1,
			DM_SfxFactory.ID_SFX_WEAPON_9);
		metaObject.coolDownCost = metaObject.coolDown = 0;
		// Reports the carabin equipment entry while firing ID_MISSILE_AMMO with damage 10.
		metaObject.metaEquipWeapon = MetaEquipmentEnum.ENEMY_SMALL_GUN_CARABIN;
		metaObject.angleErreur = 0;
		metaObject.metaAmmo.dmg = 10;
		metaObject.waitBetweenShot = 1;
		return metaObject;
	}

	virtual public MetaMKWeapon CreateRandomEnemyWeapon(double carabinDmg,double uziDmg,double cocktailDmg)
	{
		// UnityEngine.Random.value lies in [0, 1]. Below 0.33 gives the carabin, 0.33 up to just
		// under 0.66 gives the UZI, and the remaining 34 percent gives the cocktail. For example,
		// t = 0.5 returns an UZI with uziDmg.
		var t = UnityEngine.Random.value;
		if (t < 0.33)
		{
			return CreateMetaWeaponEnemy_Carabin(carabinDmg);
		}
		else if(t<0.66)
		{
			return CreateMetaWeaponEnemy_UZI(uziDmg);
		}
		return CreateMetaWeaponEnemy_Cocktail(cocktailDmg);
	}
	
	virtual public MetaMKWeapon CreateRandomEnemycarabin_uzi(double carabinDmg,double uziDmg)
	{
		var t = UnityEngine.Random.value;
		// Even split: t below 0.5 returns the carabin, otherwise the UZI.
		if (t < 0.5)
		{
			return CreateMetaWeaponEnemy_Carabin(carabinDmg);
		}
		return CreateMetaWeaponEnemy_UZI(uziDmg);
	}
	
	virtual public MetaMKWeapon CreateCocktailWeapon()
	{
		// A cocktail with damage fixed at 35.
		return CreateMetaWeaponEnemy_Cocktail(35);
	}
	

	/// <summary>
	/// Returns null for a null entry or for an id that matches none of the twelve player guns.
	/// Otherwise it builds that gun's template and fills in its stats from the entry.
	/// </summary>
	public virtual MetaMKWeapon CreateFromMetaEquipWeapon(MetaEquipWeapon metaEquipWeapon)
	{
		MetaMKWeapon metaObject = null;
		if (metaEquipWeapon == null)
         {
         	return null;
         }

		var id = metaEquipWeapon.id;
		// Only ids are compared, not entry references, so any entry carrying a matching id selects
		// the same gun.
		if (id == MetaEquipmentEnum.SINGLE_GUN_1_1HAND_P226.id)
		{
			metaObject = CreateMetaWeapon1_1HandP226();
		}
		else if (id == MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION.id)
		{
			metaObject = CreateMetaWeapon2_2HandsBoltAction();
		}
		else if (id == MetaEquipmentEnum.SINGLE_GUN_3_1HAND_2BARREL.id)
		{
			metaObject = CreateMetaWeapon3_1Hand2Barrel();
		}
		else if (id == MetaEquipmentEnum.SINGLE_GUN_4_1HAND_MAC11.id)
		{
			metaObject = CreateMetaWeapon4_1HandMac11();
		}
		else if (id == MetaEquipmentEnum.SINGLE_GUN_5_2HANDS_SHOTGUN.id)
		{
			metaObject = CreateMetaWeapon5_2HandsShotgun();
		}
		else if (id == MetaEquipmentEnum.SINGLE_GUN_6_2HANDS_AKM.id)
		{
			metaObject = CreateMetaWeapon6_2HandsAKM();
		}
		else if (id == MetaEquipmentEnum.SINGLE_GUN_7_2HANDS_M79.id)
		{
			metaObject = CreateMetaWeapon7_2HandsM79();
		}
		else if (id == MetaEquipmentEnum.SINGLE_GUN_8_2HANDS_RPK.id)
		{
			metaObject = CreateMetaWeapon8_2HandsRPK();
		}
		else if (id == MetaEquipmentEnum.SINGLE_GUN_9_2HANDS_CHAYTAC.id)
		{
			metaObject = CreateMetaWeapon9_2HandsChaytac();
		}
		else if (id == MetaEquipmentEnum.BIG_GUN_1_BIG_50CAL.id)
		{
			metaObject = CreateMetaWeapon10_Big50Cal();
		}
		else if (id == MetaEquipmentEnum.BIG_GUN_2_BIG_GATLING.id)
		{
			metaObject = CreateMetaWeapon11_BigGatling();
		}
		else if (id == MetaEquipmentEnum.BIG_GUN_3_BIG_MK19.id)
		{
			metaObject = CreateMetaWeapon12_BigMK19();
		}
		if (metaObject == null)
			return null;
		
		// These timing values replace whatever the builder set: every player gun ends with
		// waitBetweenShot 0, coolDown 0 and coolDownCost 1.
		metaObject.waitBetweenShot = 0;
		metaObject.coolDown = 0;
		metaObject.coolDownCost = 1;
		metaObject.angleErreur = metaEquipWeapon.weaponAngleErreur;
		metaObject.metaAmmo.dmg = metaEquipWeapon.weaponDmg;
		// Magazine size is truncated to int and used for both capacity and current count, so the
		// gun starts full. For example, 30.7 gives 30 and 30.
		metaObject.ammoPerMags = metaObject.nbAmmo = (int)metaEquipWeapon.weaponMagsSize;
		metaObject.reloadSpd= metaEquipWeapon.weaponReloadPrct;
		metaObject.coolDownRegen = metaEquipWeapon.weaponCoolDownRegen;
		metaObject.pumpSpd = metaEquipWeapon.weaponPumpSpd;
		
		if (metaObject != null)
		{
			// The entry is kept on the result, linking the weapon to the equipment it was built
			// from.
			metaObject.metaEquipWeapon = metaEquipWeapon;
		}
		return metaObject;
	}
}
