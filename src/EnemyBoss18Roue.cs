/*
 * Drives a boss that fires bursts from a second weapon, created from metaWeapon2 at Init and
 * destroyed with the boss. A caller arms a burst through shootPossible, and the burst starts on
 * the next Update where the idle clip is showing. Each shot leaves a fixed point aimed at the
 * hero.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class EnemyBoss18Roue : EnemyBoss
{
	private double _shootTimer;
	private double _triAmmoShoot;
	
	
	private SK_Weapon _weapon2;
	
	private Point _pAim;
	private Point _pShoot;
	private bool _shootAmmo;
	
	private DM_Game _context;
	
	private bool _shootPossible;
	
	public EnemyBoss18Roue():base()
	{
		_pAim 		= new Point();
		_pShoot 	= new Point();
	}
	
	public override void Init(MetaObject metaObject, Game context)
	{
		base.Init(metaObject, context);
		_shootTimer  = 0;
		_triAmmoShoot = 0;
		_shootAmmo = false;
		_shootPossible = false;
		
		ChangeWeapon(metaBoss.metaWeapon2);
		_context = context as DM_Game;
	}
	
	
	
	public override void Destroy()
	{
		base.Destroy();
		DestroyWeapon2();
	}
	
	public override void Update(Game context)
	{
		base.Update(context);
		if(IsDead()) return;
		
		if(_shootPossible && bossView.animEnemy.className =="ENEMY_BOSS_5_IDLE")
		{
			_shootAmmo = true;
			_shootPossible = false;
		}
		
		if(_shootAmmo)
		{
			// The counter advances by game speed and shots need exact multiples of 10: at speed 1,
			// shots fire at 10, 20 and 30, three in all; at speed 3 only 30 is hit.
			_triAmmoShoot+= context.speedManager.GetSpeed();
			
			if(_triAmmoShoot%10==0)
			ShootAmmo();
			
			if(_triAmmoShoot>=30)
			{
				_shootTimer = 0;
				_shootAmmo = false;
				_triAmmoShoot = 0;
			}
		}
	}

	private void ShootAmmo()
	{
		if(RuntimeServices.EqualityOperator(hero, null))
			return;
		
		_pShoot.x = 525;
		_pShoot.y = -100;
		
		// Vector from the fixed origin to a point 125 above the hero, normalized to length 1 as
		// the shot direction.
		_pAim.x = hero.px-_pShoot.x;
		_pAim.y = hero.py-125-_pShoot.y;
		_pAim.normalize(1);	
		
		_weapon2.Shoot(this, (int)_pShoot.x, (int)_pShoot.y, _pAim.x, _pAim.y, null);
	}
	
	public virtual void ChangeWeapon(MetaWeapon metaWeapon)
	{
		if(RuntimeServices.EqualityOperator(metaWeapon, null))
			return;
		
		DestroyWeapon2();
		_weapon2 = ((context.weaponManager as SK_WeaponManager).CreateWeapon(metaWeapon) as SK_Weapon);
		_weapon2.destroyMeta = false;
	}
	
	private void DestroyWeapon2()
	{
		if(!RuntimeServices.EqualityOperator(_weapon2, null))
		{
			_context.weaponManager.DestroyWeapon(_weapon2);
			_weapon2 = null;
		}
	}

	
	virtual public MetaEnemyBoss18Roue metaBoss
	{
		get
		{ 
			return metaInfo as MetaEnemyBoss18Roue;
		}
	}
	
	virtual public MovieClip truck
	{
		get
		{
			return bossView.animEnemy.getChildByName("mc_truck") as MovieClip;
		}
	}
	
	virtual public MovieClip canon
	{
		get
		{
			return truck.getChildByName("mc_canon") as MovieClip;
		}
	}
	
	virtual public bool shootPossible{
		get{
			return _shootPossible;
		}
	set{
			_shootPossible = value;
		}
	}
}
