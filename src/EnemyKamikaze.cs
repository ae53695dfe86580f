/*
 * Drives a motorbike enemy that rushes the player and blows up within range, or crashes when it
 * dies another way. Besides the base body collider it owns a small bomb collider, which ammo can
 * strike for a ricochet. Update places both colliders and runs two jump arcs through jumpOffset
 * and vy: Jump ends in death, Jump2 in a landing. Damage feeds head blood by hp thirds, random
 * body parts, and a separate bike health that kills the bike when emptied.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class EnemyKamikaze : Enemy
{
    private EnemyKamikazeView _enemyView;
	private Sound2D _soundLoop;
	
	private CircleCollision _bombCollision;	
	private Game _context;
	
	private bool	b_explosion;
	
	/// <summary>
	/// _tookOff tracks the Jump arc and _tookOff2 the Jump2 arc; either one hides the shadow.
	/// </summary>
	private bool _tookOff;
	private bool _tookOff2;
	
	override public void  Init(MetaObject metaObject, Game context)
	{
		base.Init(metaObject, context);
		
		b_explosion = false;
		
		_tookOff = false;
		
		_bombCollision = PhysicManager.getinstance().CreateCircleCollision(0, 0, 10, this);
		layer.AddTeamCollision(_bombCollision, metaEnemy.team);	
		_context = context;
		
		_enemyView = CreateEnemyView();
		_enemyView.SetMetaEnemy(metaKamikazeEnemy);
		_enemyView.Refresh();
		_enemyView.RefreshBlood();
		
		// The body collider radius is fixed at 40 and also stored as baseRayon.
		circleCol.rayon = 40;
		baseRayon = circleCol.rayon;
		
		
		Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_MOTO_IN);
		_soundLoop = Jukebox.getinstance().PlaySound2D(DM_SfxFactory.ID_SFX_MOTO_IDLE, this, true);
		
		// Mass is 0.7 lowered by a random amount scaled by 0.15.
		this.mass = 0.7f + (float)Math.random()*-0.15f;
		
		if(!RuntimeServices.EqualityOperator(context.GetPlayer1(), null))
			context.GetPlayer1().UpdateMyCollision();
		
		// Upper-floor bikes start with both offsets at -200, so yFloor reads py + 200.
		if(metaKamikazeEnemy.upFloor)
		{
			this.jumpOffset = -200;
			this.stageOffset = -200;
		}
		
		context.actionLayer.GetForeFxContainer().addChild(animationContainer);
	}
	
	override protected void RemoveCol()
	{
		base.RemoveCol();
		if(_bombCollision!=null)
		{
			layer.RemoveTeamCollision(_bombCollision, metaMKActor.team);	
			PhysicManager.getinstance().DestroyPhysicObject(_bombCollision);	
			_bombCollision = null;
		}
	}
	
	
	override protected int  shadowId{
		get{
				return DM_AnimationFactory.ID_FX_MOTO_SHADOW;
			}
	}
	
	
	virtual protected EnemyKamikazeView CreateEnemyView()
	{
		return new EnemyKamikazeView(animationContainer);
	}
	
    override public void Destroy()
    {
		if(_soundLoop!=null)
		{
			Jukebox.getinstance().DestroySound(_soundLoop);
			_soundLoop = null;
		}
		
		_enemyView.Destroy();
		base.Destroy();
    }	
	
	override public void  Update(Game context)
	{
		base.Update(context);
		
		_enemyView.Update(context);
		
		if(IsDead()){		return;}
		
		if(_tookOff||_tookOff2)
			shadow.animationContainer.visible = false;		 
		else
			shadow.animationContainer.visible = true;
	
		
		if(!RuntimeServices.EqualityOperator(_context.GetPlayer1(), null))
		{
			// Triggers when the player is at most 250 ahead on x, and at any position behind the
			// bike, where the difference is negative.
			if(_context.GetPlayer1().px - this.px <= 250)			
				ExplodeOnHero();			
		}

		
		if(!RuntimeServices.EqualityOperator(circleCol,null))
		{
			circleCol.x = px;
			// The body collider follows the bike, with its height scaled by the container's
			// scaleY.
			circleCol.y = py-100*animationContainer.scaleY;
		}
		

		if(!RuntimeServices.EqualityOperator(_bombCollision,null))
		{
			_bombCollision.x = px;
			_bombCollision.y = py-160;
		}
		
		// Jump arc: rotation follows vy, jumpOffset moves by vy but never above 0, and gravity is
		// added; once vy passes 5 the bike dies.
		if(_tookOff)
		{			
			animationContainer.rotation = vy;	
			jumpOffset = (float)Math.min((float)(jumpOffset+vy), (float)0);
			vy+=grav;
			
			if(vy>5)
			{
				Die();	
				_tookOff = false;	
			}
		}
		else
			animationContainer.rotation = 0;
		
		
		if(_tookOff2)
		{			
			// The test uses last frame's values: the landing fires on the first falling frame with
			// the offset at -50 or above.
			if(!(jumpOffset < -50) && vy > 0)
			{
				Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_CAR_LAND);
				Land2();	
			}
			
			animationContainer.rotation = vy;	
			jumpOffset = (float)Math.min((float)(jumpOffset+vy), (float)0);
			vy+=grav;
		}
		else if(!_tookOff)
			animationContainer.rotation = 0;
		
		
		if(leftWheel!=null && rightWheel!=null &&
			 !(leftWheel as FlashAnimation).isPlaying)
		{
			leftWheel.play();
			rightWheel.play();
		}
		
		if(shadow!=null)
		{
			shadow.animationContainer.scaleX *= animationContainer.scaleX;
			shadow.animationContainer.scaleY *= animationContainer.scaleY;
		}

		// Covers a death during this frame's steps; later frames stop at the IsDead check above.
		if(IsDead())
				Crash();
	}
	


	
	
	
	private void Land2()
	{
		jumpOffset = 0;
		stageOffset = 0;
		_tookOff2 = false;
	}
	
	/// <summary>
	/// Ignored while already in the Jump arc; vy -7 with offset -1 starts the hop that Update ends
	/// in death.
	/// </summary>
	virtual public void Jump()
	{
		if(_tookOff == true)
			return;
		
		vy = -7;
		jumpOffset = -1;
		_tookOff = true;
		Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_MOTO_DEAD);
	}
	
	virtual public void Jump2()
	{
		if(_tookOff2 == true)
			return;
		
		vy = -12;
		jumpOffset = -201;
		_tookOff2 = true;
	}
	
	private void ExplodeOnHero()
	{
		shadow.animationContainer.visible = false;
		_enemyView.SetDie(new Callback(new AfterDieCallable(this), this, null));
		
		Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_EXPLOSION1);

		// Damages the ally team around a point 200 above the bike; Crash makes the same call
		// against the enemy team.
		_context.ammoManager.DoDamageAt(_context, (int)px, (int)(py-200), vx, vy, 1000, 100, _context.teamFactory.ALLY1_TEAM, this, layer.metaLayer);
		// base.Die is called directly, skipping this class's Die and its immediate Crash.
		base.Die();		
	}
	
	private void Crash()
	{
		if(context==null)
			return;
		
		if(shadow!=null) shadow.animationContainer.visible = false;
		

		// Three explosions at random offsets within 100 on x and 50 on y, each turned up to 30
		// either way.
		GameEffect fx = _context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.ABOVE, (int)(px+Math.random()*200-100), (int)(py+Math.random()*100-50), layer.metaLayer);
		GameEffect fx2 = _context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.ABOVE, (int)(px+Math.random()*200-100), (int)(py+Math.random()*100-50), layer.metaLayer);
		GameEffect fx3 = _context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.ABOVE, (int)(px+Math.random()*200-100), (int)(py+Math.random()*100-50), layer.metaLayer);
		
		fx.animation.rotation = Math.random()*60-30;
		fx2.animation.rotation = Math.random()*60-30;
		fx3.animation.rotation = Math.random()*60-30;
		
		Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_EXPLOSION1);
		b_explosion = true;
		
        _context.ammoManager.DoDamageAt(_context, (int)px, (int)(py-200), vx, vy, 200, 100, _context.teamFactory.ENEMY1_TEAM, this, layer.metaLayer);
        
		// AfterDie shakes the camera and hands the bike to the enemy manager for destruction.
		AfterDie();		
	}
	
	override public void Move()
	{
		base.Move();
		if(IsDead())
			return;
		px+=(handleMove.x);
		py+=(handleMove.y);
	}
	
	override public void Die()
	{
		base.Die();
		Crash();
	}

	override protected void Hit(Ammo ammo, float mul)
	{
		base.Hit(ammo, mul);
		
		// base.Hit runs even when the bike can't be hit; only the damage below is skipped.
		if(!canBeHit)
			return;
		
		DamageHead();
		// Body and bike damage scale with mul, so a ricochet at mul 100 counts 100 times the ammo
		// damage.
		DamageBody((ammo.dmg*mul));
		DmgBike((ammo.dmg*mul));
		
		float rand_sound_blood = (float)Math.random()*2;
		
		if(rand_sound_blood<1)
			(context.gameEffectManager as DM_GameEffectManager).CreateBloodSplash(DM_AnimationFactory.ID_FX_BLOODSPLASH01, (int)(px+50), (int)(py-150));
		else
			(context.gameEffectManager as DM_GameEffectManager).CreateBloodSplash(DM_AnimationFactory.ID_FX_BLOODSPLASH02, (int)(px+50), (int)(py-150));
		
		Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomEnnemyHit());
	}
	
	
	private void AfterDie()
	{
		context.camera.ShakeCamera(25);
		context.enemyManager.DestroyActor(this);
	}
	
	/// <summary>
	/// Wraps AfterDie as a Boo ICallable so the view can take it as a callback; arguments are
	/// ignored.
	/// </summary>
	private sealed class AfterDieCallable : Boo.Lang.ICallable
	{
		private readonly EnemyKamikaze _owner;
		
		public AfterDieCallable(EnemyKamikaze owner)
		{
			_owner = owner;
		}
		
		public object Call(object[] args)
		{
			_owner.AfterDie();
			return null;
		}
	}
	
	
	
	public virtual void DamageHead()
	{
		// With maxHp 90: hp 60 or more gives frame 1, 30 to 59 gives 2, below 30 gives 3.
		if(hp>=maxHp/3*2)
			metaKamikazeEnemy.facebloodFrameVisual = 1;
		else if(hp>=maxHp/3)
			metaKamikazeEnemy.facebloodFrameVisual = 2;
		else
			metaKamikazeEnemy.facebloodFrameVisual = 3;
		
		enemyView.RefreshBlood();
	}
	
	private void DamageBody(double dmg)
	{
		float percent = (float)(dmg/maxHp);
		
		// The number of parts to damage grows with the share of max hp lost: dmg 10 of maxHp 100
		// with numPart 5 gives ceil(0.1 * 10) = 1.
		int max = (int)Math.ceil(percent*metaKamikazeEnemy.numPart*2);
		
		UnityScript.Lang.Array parts = metaKamikazeEnemy.parts; 
		
		while(max> 0)
		{
			AnimationPart2 part = Utils.PickRandomIn(parts) as AnimationPart2;
			// Takes the lowest frame among parts 0 to 4, so parts must hold at least five entries.
			int visualfr = (int)Math.min(
			(parts[0] as AnimationPart2).visualFrame, Math.min(
			(parts[1] as AnimationPart2).visualFrame, Math.min(
			(parts[2] as AnimationPart2).visualFrame, Math.min(
			(parts[3] as AnimationPart2).visualFrame, 
			(parts[4] as AnimationPart2).visualFrame
			))));
			
			// While the lowest frame is 2 or below, only a pick at that frame advances and counts,
			// so damage spreads evenly; once all are above 2 the rest of the count is used up with
			// no change.
			if(visualfr<=2)
			{
				if(part.visualFrame == visualfr )
				{
					part.visualFrame = part.visualFrame +1;
					max--;	
				}
			}
			else
			{
				max--;
			}
			
		}	
		_enemyView.RefreshBlood();
	}
	
	
	public override void OnOwnerHit(IHeurtable victimCol, IHeurtable attackerCol, Collision2D_Flash oCol)
	{
		// Collisions whose attacker is owned by a DM_Jump are ignored entirely.
		if(attackerCol.getowner() is DM_Jump)
			return;
		
		base.OnOwnerHit(victimCol, attackerCol, oCol);
		if(attackerCol is Ammo)
		{
			if(RuntimeServices.EqualityOperator(victimCol, _bombCollision))
				CreateRicochet(attackerCol as Ammo);
		}
	}
	
	virtual public void CreateRicochet(Ammo ammo)
	{ 
		float posX = ammo.px;
		float posY = ammo.py;
	
		_context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.getrandomHit(), GameEffectContainerId.ABOVE, (int)posX, (int)posY, layer.metaLayer);
		Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomRicochet());
		
		Hit(ammo, 100);
	} 
	
	
	public virtual void DmgBike(double dmg)
	{
		// Bike hp is truncated to an int after each hit.
		metaKamikazeEnemy.bikehp = (int)(metaKamikazeEnemy.bikehp - dmg);
		
		float hpPercent = (metaKamikazeEnemy.bikehp/metaKamikazeEnemy.bikeMaxhp)*100;
		
		// E.g. 50 of 100 gives 50 percent and frame 2, and 20 gives frame 3; above 100 the frame
		// is unchanged.
		if(hpPercent<=33)
			metaKamikazeEnemy.bikeFrameVisual = 3;
		else if(hpPercent<=66)
			metaKamikazeEnemy.bikeFrameVisual = 2;
		else if (hpPercent<=100)
			metaKamikazeEnemy.bikeFrameVisual = 1;
		
		if(metaKamikazeEnemy.bikehp<=0)
			Die();
		
		enemyView.RefreshBlood();
	}
		
	
	
	
	
	virtual public MovieClip leftWheel
	{
		get
		{
			// Each wheel getter returns null unless two wheel clips exist; left takes the smaller
			// x of the first two, right the larger.
			if(RuntimeServices.EqualityOperator(motoWheels, null) || motoWheels.length < 2)
				return null;
				
			if(motoWheels.vectorArray[0].x < motoWheels.vectorArray[1].x)
				return motoWheels.vectorArray[0];
			
			return motoWheels.vectorArray[1];
		}
	}
	
	virtual public MovieClip rightWheel
	{
		get
		{
			if(RuntimeServices.EqualityOperator(motoWheels, null) || motoWheels.length < 2)
				return null;
				
			if(motoWheels.vectorArray[0].x > motoWheels.vectorArray[1].x)
			return motoWheels.vectorArray[0]  ;
			
			return motoWheels.vectorArray[1];
		}
	}
	
	
	override public float yFloor{
		get{
			return (float)(py - jumpOffset);
		}
	}
	
	override public bool simulateZ
	{
		get{
			return true;
		}
	}
	
	public override bool canBeHit
	{
		get{
			return base.canBeHit;
		}
	}
	
	
	virtual public MetaKamikazeEnemy metaKamikazeEnemy{
		get{
			return metaInfo as MetaKamikazeEnemy;
		}
	}
	
	
	virtual public EnemyKamikazeView enemyView
	{
		get{
	        return _enemyView;
		}
	}
}
