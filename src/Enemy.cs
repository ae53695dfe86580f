/*
 * Extends the base actor with a head hit circle, one weapon and simulated depth. Init builds the
 * head circle and weapon after the base setup. Update keeps the circle over the sprite's head and,
 * while simulateZ is true, derives screen y and scale from z relative to layer 2's Z. Head hits
 * come through OnOwnerHit as double-damage Hit calls that also count headshots, and Die pays the
 * kill reward at most once. RemoveCol must run to free the head circle.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.SerializableAttribute]
public class Enemy : DM_Actor
{
    private CircleCollision _circleHead;
    private SK_Weapon _weapon;
    private Point _pShoot;
    private Point _pAim;
    private double _z;
    
    public Enemy()
    {
        _pShoot = new Point();
        _pAim = new Point();
    }
    
    override public void Init(MetaObject metaObject, Game context)
    {
        base.Init(metaObject,context);
        // Radius-20 circle created at the origin; Update moves it to the head each frame.
        _circleHead = PhysicManager.getinstance().CreateCircleCollision(0, 0, 20, this);
        layer.AddTeamCollision(_circleHead, metaEnemy.team);        
        layer.GetHeroContainer().addChild(animationContainer);
        SwitchWeapon(metaEnemy.metaWeapon);
        yVisualOffSet = metaEnemy.yOffset;
        context.camera.SetOffset(this);        
        _z = 0;
    }
    
    /// <summary>
    /// vp0 is hero y minus 175, so vp is always 175 and the range runs from vp0 to camera y plus
    /// 350; n is py's fraction of that range, so n=0 gives 0.75 and n=1 gives 1.25.
    /// </summary>
    virtual protected float ConvertYToScale()
    {
        float vp0 = context.metaLevel.heroPos.y - 175;
        float vp = context.metaLevel.heroPos.y - vp0;
        float vp1 = context.metaLevel.camPos.y + vp * 2;
        
        float pos = py - vp0;
        float fvp = vp1 - vp0;
        float n = pos / fvp;
        return n * n * 0.5f + 0.75f;
    }
    
    override public void Update(Game context)
    {
        base.Update(context);

        // Dead enemies stop tracking the head circle and recomputing depth.
        if (IsDead()) return;
        
        if (_circleHead != null)
        {
            // The head offset is multiplied by the container scale, so a negative scaleX moves the
            // circle to the other side.
            _circleHead.x = px + 10 * animationContainer.scaleX;
            _circleHead.y = py - 90 * animationContainer.scaleY + yVisualOffSet;
        }
        if (handleShield) Shield();                       

        if (simulateZ)
        {
            LevelLayer vp = context.levelManager.GetLayer(2);
            float vp0 = vp.GetYFromCam();
            float yFromCam = layer.GetYFromCam();
            float yfromVpToLayer = yFromCam - vp0;
            float vanishingPointZ = vp.GetZ();

            // Example: z=0 gives factor 0, py stays at metaEnemy.y plus jumpOffset and scale 1; z
            // equal to the vanishing Z gives factor 1, py rises by the whole camera-to-layer gap
            // and scale becomes 0.75.
            float factor = (float)(z / vanishingPointZ);
            py = (float)(metaEnemy.y - factor * yfromVpToLayer + jumpOffset);
            animationContainer.scaleX = animationContainer.scaleY = 1 + factor * -0.25f;
            // Equals yOffset times (2 - scale), so scale 0.75 gives 1.25 times yOffset.
            yVisualOffSet = metaEnemy.yOffset - metaEnemy.yOffset * (animationContainer.scaleY - 1);
        }
        else
        {
            py = (float)(metaEnemy.y + jumpOffset);
        }
    }
    
    private void DestroyWeapon()
    {
        if (_weapon != null)
        {
            context.weaponManager.DestroyWeapon(_weapon);
            _weapon = null;
        }
    }
    
	virtual public void SwitchWeapon(MetaWeapon metaWeapon)
	{
        // A null weapon keeps the current one.
        if (metaWeapon == null) return;
        // The old weapon is released first so only one is held.
        DestroyWeapon();
		_weapon = ((SK_WeaponManager)(context.weaponManager)).CreateWeapon(metaWeapon) as SK_Weapon;
		_weapon.destroyMeta = false;
	}
    
    // An enemy pays once, on the death that kills it (a kamikaze's blast may have killed and removed it already).
    override public void Die()
    {
        // Read before base.Die so a repeat call is recognised and pays nothing.
        bool wasDead = IsDead();
        base.Die();
        if (wasDead) return;
        // Bosses, enemies still above 0 hp and aborted deaths give no reward.
        if (this is EnemyBoss || this is EnemyBoss1 || hp > 0 || abort) return;
        ((DM_Game)context).ingame.AddComboPoint();
        ((DM_Game)context).AddCash(metaEnemy.cashReward);
        ((DM_Game)context).AddKill();
    }

    override protected void Hit(Ammo ammo, float mul)
    {
        base.Hit(ammo, mul);
        // Only multipliers above 1, as OnOwnerHit's head hits pass, count as headshots; kamikazes
        // never do.
        if (mul <= 1 || this is EnemyKamikaze) return;
        ((DM_GameProgress)FileManager.getinstance().crntGameProgress).metaProgress.nbrHeadShot++;
        ((DM_Game)context).ingame.ShowHeadShot();
    }

    virtual public void DmgBossBike()
    {        
        // Example: hp 30 of 100 gives frame 3, 50 gives 2, 80 gives 1; above 100 leaves the frame
        // unchanged.
        float p = (float)(hp / maxHp * 100);
        if (!(p > 33)) ((MetaSmallVehicleEnemy)metaInfo).bikeFrameVisual = 3;
        else if (!(p > 66)) ((MetaSmallVehicleEnemy)metaInfo).bikeFrameVisual = 2;
        else if (!(p > 100)) ((MetaSmallVehicleEnemy)metaInfo).bikeFrameVisual = 1;
    }
    
    override protected void RemoveCol()
    {
        base.RemoveCol();
        if (_circleHead != null)
        {
            layer.RemoveTeamCollision(_circleHead, metaMKActor.team);
            PhysicManager.getinstance().DestroyPhysicObject(_circleHead);
            // Cleared so Update and later RemoveCol calls skip it.
            _circleHead = null;
        }
    }
    
    virtual protected void Shield() { }
    
    virtual protected void LaunchBossAnim() { }
    
    override protected void Unshoot()
    {
        base.Unshoot();
        if (_weapon == null) return;
        _weapon.Unshoot();
    }
    
    virtual protected void ShootAmmoFromMc()
    {        
        if (hero == null) { return; }

        if (canonMc != null)
        {
            // Shots start at the cannon clip's point; the aim is a unit vector toward 125 units
            // above the hero's py.
            Utils.FindPointOptimized(_pShoot, context, layer, canonMc);
            _pAim.x = hero.px - _pShoot.x;
            _pAim.y = hero.py - 125 - _pShoot.y;
            _pAim.normalize(1);
                 
            weapon.Shoot(this, (int)_pShoot.x, (int)_pShoot.y, _pAim.x, _pAim.y, canonMc);
        }
        else
        {          
            // Without a cannon clip the shot starts at the actor's own position.
            _pAim.x = hero.px - px;
            _pAim.y = hero.py - 125 - py;
            _pAim.normalize(1);
                 
            weapon.Shoot(this, (int)px, (int)py, _pAim.x, _pAim.y, canonMc);
        }
    }
    
    override public void OnOwnerHit(IHeurtable victimCol,  IHeurtable attackerCol, Collision2D_Flash oCol)
    {
        base.OnOwnerHit(victimCol, attackerCol, oCol);    
        if (victimCol == _circleHead && attackerCol is Ammo) //dmg head
        {
            // Ammo fired by a kamikaze gets no head bonus.
            if ((attackerCol as Ammo).owner is EnemyKamikaze) return;
            Hit(attackerCol as Ammo, 2);
            DamageMiniBossTopGuyHead((attackerCol as Ammo).dmg);
        }
    }

    virtual public void DamageMiniBossTopGuyHead(double damage) { }

    public virtual MetaEnemy metaEnemy {
        get { return metaInfo as MetaEnemy; }
    }
    
    public virtual SK_Weapon weapon {
        get { return _weapon; }
    }
    
    virtual public MovieClip canonMc {
        get { return null; }
    }
    
    public virtual Hero hero {
        get { return context.GetPlayer1() as Hero; }
    }
    
    /// <summary>
    /// Subclasses return false to use the flat path that ignores z.
    /// </summary>
    virtual public bool simulateZ {
        get { return true; }
    }
    
    
    public virtual CircleCollision circleHead {
        get { return _circleHead; }
    }
    
    virtual public double z {
        get { return _z; }
        set { _z = value; }
    }
}
