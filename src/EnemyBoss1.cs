/*
 * Runs a boss that can be hurt only while its view reports it is shooting, and that carries two
 * circle ricochet colliders, built from the boss metadata, while it is not. Update switches
 * between the two phases every frame. A separate target health drives the health bar, and emptying
 * it on a normal hit applies boss damage.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class EnemyBoss1 : EnemySmallVehicle
{
	private CircleCollision _ricochetCol;
	private CircleCollision _ricochetCol2;
	
	/// <summary>
	/// Counts down per hit and is refilled from MetaBoss.targetHp; _targetMaxHp is the divisor for
	/// the health bar scale.
	/// </summary>
	private double _targetHp;
	private double _targetMaxHp;
	
	public override void  Init(MetaObject metaObject, Game context)
	{
		base.Init(metaObject, context);
		Boss1AddCol();
		_targetHp = _targetMaxHp = MetaBoss.targetHp;
		Jukebox.getinstance().FadeToMusic(DM_SfxFactory.ID_MUSIC_BOSS);
		
	}
	
	public override void  Destroy()
	{
		Boss1RemoveCol();
		base.Destroy();
	}
	

	public override void OnOwnerHit(IHeurtable victimCol, IHeurtable attackerCol, Collision2D_Flash oCol)
	{
		if(IsDead())
			return;
		
		base.OnOwnerHit(victimCol, attackerCol, oCol);
		
		if(attackerCol as DM_Ammo != null)
		{
			// The ricochet colliders exist only while the boss is not shooting, so a ricochet can
			// only happen in that phase.
			if(RuntimeServices.EqualityOperator(victimCol,_ricochetCol) || RuntimeServices.EqualityOperator(victimCol,_ricochetCol2))
				CreateRicochet(attackerCol as Ammo);
		}
	}
	
	override protected void Hit(Ammo ammo, float mul)
	{
			base.Hit(ammo, mul);
		_targetHp -= ammo.dmg;
		// Only a hit with multiplier 1 can empty the target; e.g. with targetHp 50, five hits of
		// 10 reach 0, run the boss damage calls and refill to 50.
		if(mul == 1 && _targetHp <= 0)
		{
			Boss1Dmg();
			enemyView.SetHit();
			_targetHp = MetaBoss.targetHp;
			DmgBossBike();
			DamageHead();
		}
		
		if(hp <= 0)
			Die();
	}	
	
	public override void Update(Game context)
	{
		base.Update(context);
		
		if(circleHead != null)
		 	circleHead.y = 1000;

		if(!enemyView.isShooting && circleCol != null)
			circleCol.y = 1000;
		
		if(leftWheel!=null && rightWheel!=null &&
			 !(leftWheel as FlashAnimation).isPlaying )
		{
			leftWheel.play();
			rightWheel.play();
		}
		
		if(!RuntimeServices.EqualityOperator(_ricochetCol,null))
		{
			_ricochetCol.x = this.px;
			// Both offsets cancel py, so the first collider sits at y 140 and the second at y 80
			// whatever py is.
			_ricochetCol.y = this.py-0-(py-140);
			
			_ricochetCol2.x = this.px;
			_ricochetCol2.y = this.py-60-(py-140);
		}
		// Boss1RemoveCol does nothing when the colliders are already null and Boss1AddCol returns
		// when they exist, so the per-frame calls act only on a phase change, and the lock-on
		// sound plays once when the colliders go.
		if(enemyView.isShooting)
		{
			Boss1RemoveCol();
			HpBar.scaleX = (float)(_targetHp/_targetMaxHp);
		}
		else
		{
			Boss1AddCol();
			
			_targetHp = _targetMaxHp;
		}
	}
	
	private void Boss1RemoveCol()
	{
		if(!RuntimeServices.EqualityOperator(_ricochetCol,null))
		{
			layer.RemoveTeamCollision(_ricochetCol, metaMKActor.team);	
			layer.RemoveTeamCollision(_ricochetCol2, metaMKActor.team);	
			
			PhysicManager.getinstance().DestroyPhysicObject(_ricochetCol);
			PhysicManager.getinstance().DestroyPhysicObject(_ricochetCol2);
	
			_ricochetCol = null;			
			_ricochetCol2 = null;	
	
			Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_TARGET_LOCKON);
		}
	}
	
	private void Boss1AddCol()
	{
		// Returns when the colliders already exist or metaInfo is not a MetaEnemyBoss.
		if(!RuntimeServices.EqualityOperator(_ricochetCol,null) || RuntimeServices.EqualityOperator(MetaBoss,null))
			return;
		
		for(int i = 0 ; i<MetaBoss.ricochetColArray.length;i++)
		{
			MetaColInfo colInfo = (MetaColInfo)MetaBoss.ricochetColArray[i];
			// Entry 0 fills the first collider; every later entry is stored in the second.
			if(i==0)
			{
				_ricochetCol = PhysicManager.getinstance().CreateCircleCollision(colInfo.x, colInfo.y, colInfo.rayon, this);
				layer.AddTeamCollision(_ricochetCol, metaEnemy.team);
			}
			else
			{
				_ricochetCol2 = PhysicManager.getinstance().CreateCircleCollision(colInfo.x, colInfo.y, colInfo.rayon, this);
				layer.AddTeamCollision(_ricochetCol2, metaEnemy.team);
			}
		}	
	}
	
	override protected EnemySmallVehicleView CreateEnemyView()
	{
		return new EnemyBoss1View(animationContainer);
	}
	
	public override bool canBeHit
	{
		get{
			// True only when the base allows hits and the view is shooting.
			bool 	_isShooting 	= base.canBeHit;
			if(_isShooting)_isShooting 	= enemyView.isShooting;
			return _isShooting;
		}
	}
	
	
	virtual public MetaEnemyBoss MetaBoss
	{
		get
		{ 
			return metaInfo as MetaEnemyBoss;
		}
	}
	
	/// <summary>
	/// Each access walks the view's child clips by name, Boss1Target then hpView then hpBar.
	/// </summary>
	private MovieClip Boss1Target
	{
		get
		{
			return enemyView.animEnemy.getChildByName("Boss1Target") as MovieClip;
		}
	}
	
	private MovieClip HpView
	{
		get
		{
			return Boss1Target.getChildByName("hpView") as MovieClip;
		}
	}
	
	private MovieClip HpBar
	{
		get
		{
			return HpView.getChildByName("hpBar") as MovieClip;
		}
	}
}
