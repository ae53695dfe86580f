/*
 * A weapon that fires by filling the shared metaAmmo template with the shooter's position,
 * velocity, layer and target team, then checks the wait time between shots and a regenerating
 * cooldown. Shoot either fires through ShootAmmo or calls Unshoot. ShootAmmo resets the wait,
 * spends cooldown, spawns shell casings, deviates the velocity at random and places the muzzle and
 * looping effects. Unshoot still advances the timers and removes the looping effect. Cooldown and
 * wait time are stored on the MetaWeapon rather than on this object. The looping sound and effect
 * are kept in fields, so later shots reuse them until Unshoot or Destroy releases them.
 */
using System;
using Boo.Lang;
using UnityEngine;
[System.Serializable]
public class SK_Weapon : Weapon{
    private Game _context;
    private MovieClip _gunVisuel;
    private Point _point;
    private bool _isShooting;
    private Sound2D _loopSound;
    private Actor _loopFx;   
    /// <summary>
    /// _point is allocated once and reused in ShootAmmo to measure the velocity length.
    /// </summary>
    public SK_Weapon():base(){
        _point = new Point();
    }   
    /// <summary>
    /// Init must run before any shot, because context is read from the _context it stores, and
    /// metaInfo supplies both the metaWeapon and metaMKWeapon views.
    /// </summary>
    override public void Init(MetaObject metaInfo, Game context){
        base.Init(metaInfo,context);      
        this._context = context;
    }   
    /** Destruction */
    override public void Destroy(){
        // The looping sound and effect are owned by this weapon, so they are released before the
        // base teardown.
        DestroySound();
		DestroyLoopFx();
        base.Destroy();
    }
    /** waitTime and coolDown management */
    virtual public void UpdateCoolDownAndWait(){
        // Wait time counts down only while it is still positive; with speed 1 and waitBetweenShot
        // 3, three updates after a shot bring it to 0 and frameBetweenShotWaited becomes true.
        if(!frameBetweenShotWaited){
            waitTime -= context.speedManager.GetSpeed();//Total of this.previous coolDown + the (remains of) waitTime    
        }
        // Cooldown regenerates by speed times coolDownRegen and is capped at 1; for example 0.95 +
        // 1*0.1 = 1.05 is clamped to 1.
        if(coolDown<1){
			coolDown+=context.speedManager.GetSpeed()* metaWeapon.coolDownRegen; // Increase the coolDown
			coolDown = Math.min(1,(float)coolDown); // The coolDown max is 1
		}
    }    
    virtual public void Shoot(Actor owner,int px,int py){
        this.Shoot(owner,px,py,0,0,null);
    }   
    /// <summary>
    /// metaAmmo is a single shared template, so every call overwrites its owner, layer, team,
    /// position and velocity before ShootAmmo reads them.
    /// </summary>
    virtual public void Shoot(Actor owner,int px,int py,float vx,float vy,MovieClip endOfGun){//Shoot new ammo
        if(!(owner is IHeurtableContainer)){
            new Error("Shooter must be IHeurtableContainer");
        }
        metaWeapon.metaAmmo.owner = owner as IHeurtableContainer;//Ammo owner
        metaWeapon.metaAmmo.metaLayer = owner.layer.metaLayer;//Ammo metaLayer
        metaWeapon.metaAmmo.targetTeam = (owner as DM_Actor).metaMKActor.targetTeam;//Ammo target metaActor
        metaWeapon.metaAmmo.x = px;//Ammo position.x
        metaWeapon.metaAmmo.y = py;//Ammo position.y
        metaWeapon.metaAmmo.vx = vx;//Ammo velocity.x
        metaWeapon.metaAmmo.vy = vy;//Ammo velocity.y
        
        // If the cooldown checks pass, the only thing blocking is the wait between shots, so the
        // loop sound keeps playing; any other block stops it.
        if(!canShoot){//If it can not shoot                   
            if(enoughCoolDown && canStartShooting){
                this.Unshoot(false);
            }else{                
                this.Unshoot(true);
            }    
        }else{                     
            // The timers advance before ShootAmmo resets waitTime and spends cooldown.
            UpdateCoolDownAndWait();           
            ShootAmmo(owner,endOfGun);
            // Gatling weapons fire twice per call and use up two ammo.
            if(metaMKWeapon.shellDisplayType == SK_WeaponManager.ID_GATLING_SHELL){
                ShootAmmo(owner,endOfGun);//On le repete car il estsplus rapide a tirer
                metaMKWeapon.nbAmmo--; 
            }           
            metaMKWeapon.nbAmmo--;            
            if(metaWeapon.idSound != -1){    
               // On top of the weapon's own sound, a random whiz is added when Math.random()*100
               // reaches 80.
               if(Math.random() * 100 >= 80){
                      Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomWhiz());
               }   
               Jukebox.getinstance().PlaySound(metaWeapon.idSound);
             
             }   
            // A shake starts only when none is running, so continuous fire does not restart it.
            if(!context.camera.isShaking && metaMKWeapon.nShakeCamera > 0)context.camera.ShakeCamera(metaMKWeapon.nShakeCamera);//shake
            // The loop sound follows the ammo owner; it is created once and resumed if it has
            // stopped.
            PlaySoundLoop((metaWeapon.metaAmmo.owner as Actor));//son en boucle
        }           
    } 
    
    /* Reload all ammos in this weapon*/
    virtual public void Reload(){
        // Refills to full magazine size whatever the current count.
        metaMKWeapon.nbAmmo = metaMKWeapon.ammoPerMags;   
    }
     
    protected virtual void ShootAmmo(Actor owner){   
        ShootAmmo(owner,null);
    } 
    
    protected virtual void ShootAmmo(Actor owner,MovieClip endOfGun){//Actually create the ammo
        _isShooting = true;
        
        // The next shot is blocked until UpdateCoolDownAndWait counts this back down.
        waitTime        = metaWeapon.waitBetweenShot;
        
        // Each shot's cooldown cost is scaled by game speed, the same factor used for
        // regeneration.
        coolDown        -= metaWeapon.coolDownCost*context.speedManager.GetSpeed();//Le cot de l'arme en cooldown
        
        //Display shell
        MovieClip weaponMcTemp = ((context.GetPlayer1()) as Hero).heroView.persoView.weaponMc;
        // Shell casings are placed from player 1's hero: world position plus view offset plus
        // weapon clip offset. They appear only when the owner is a Hero and the weapon clip
        // exists.
        int mcPxTemp = (int)((context.GetPlayer1()) as Hero).heroView.persoView.visual.x;
        int mcPyTemp = (int)((context.GetPlayer1()) as Hero).heroView.persoView.visual.y;
        if((owner is Hero) && weaponMcTemp != null){
            if(((context.GetPlayer1()) as Hero).weapon.metaMKWeapon.shellDisplayType == SK_WeaponManager.ID_GUN_SHELL)
                (context.gameEffectManager as DM_GameEffectManager).CreateShell(DM_AnimationFactory.ID_FX_GUN_SHELL,
                                                                                 (int)(context.GetPlayer1().px+mcPxTemp+weaponMcTemp.x),
                                                                                 (int)(context.GetPlayer1().py+mcPyTemp+weaponMcTemp.y)   );
            // Gatling spawns two casings per ShootAmmo call, matching the doubled shot.
            if(((context.GetPlayer1()) as Hero).weapon.metaMKWeapon.shellDisplayType == SK_WeaponManager.ID_GATLING_SHELL){
                (context.gameEffectManager as DM_GameEffectManager).CreateShell(DM_AnimationFactory.ID_FX_GUN_SHELL,
                                                                                 (int)(context.GetPlayer1().px+mcPxTemp+weaponMcTemp.x),
                                                                                 (int)(context.GetPlayer1().py+mcPyTemp+weaponMcTemp.y)   );
                (context.gameEffectManager as DM_GameEffectManager).CreateShell(DM_AnimationFactory.ID_FX_GUN_SHELL,
                                                                                 (int)(context.GetPlayer1().px+mcPxTemp+weaponMcTemp.x),
                                                                                 (int)(context.GetPlayer1().py+mcPyTemp+weaponMcTemp.y)   );
            }
            
        }
       
        //Calculate the angle with the heros    
        //Deviating ammo
        if(metaWeapon.angleErreur != 0){
            // Adds a random offset within plus or minus half of angleErreur to the current
            // direction; angleErreur 10 gives an offset between -5 and +5.
            double angRad = EquationVecto.GetRotation(metaWeapon.metaAmmo.vx,0,metaWeapon.metaAmmo.vy,0) + (Math.random()*metaWeapon.angleErreur) - metaWeapon.angleErreur/2;
			_point.x = metaWeapon.metaAmmo.vx;
			_point.y = metaWeapon.metaAmmo.vy;
			
            // The velocity is rebuilt at the new angle with its original length, so only its
            // direction changes.
            metaWeapon.metaAmmo.vx = EquationVecto.MyCos((float)angRad)*_point.length;
            metaWeapon.metaAmmo.vy = EquationVecto.MySin((float)angRad)*_point.length;
        }
	
        if(metaWeapon.idFx != -1){//animation on shoot  
            Actor effect = context.gameEffectManager.CreateStaticFx(metaWeapon.idFx,GameEffectContainerId.ABOVE,(int)metaWeapon.metaAmmo.x,(int)metaWeapon.metaAmmo.y,metaWeapon.metaAmmo.metaLayer);
            // The muzzle effect is turned to face along the velocity, using the rotation plus 180.
            effect.animationContainer.rotation = EquationVecto.GetRotation(0,metaWeapon.metaAmmo.vx,0,metaWeapon.metaAmmo.vy)+180;
        }
   
        if(metaWeapon.idFxLoop != -1){//animation on shoot  
            // The looping effect is created on the first shot, then only moved and turned on later
            // shots until DestroyLoopFx clears it.
            if(_loopFx != null){
                _loopFx.px = metaWeapon.metaAmmo.x;
                _loopFx.py = metaWeapon.metaAmmo.y;
                _loopFx.animationContainer.rotation = EquationVecto.GetRotation(0,metaWeapon.metaAmmo.vx,0,metaWeapon.metaAmmo.vy)+180;
            }else{
                _loopFx = context.gameEffectManager.CreateStaticFx(metaWeapon.idFxLoop,GameEffectContainerId.ABOVE,(int)metaWeapon.metaAmmo.x,(int)metaWeapon.metaAmmo.y,metaWeapon.metaAmmo.metaLayer,-1,true);
                _loopFx.animationContainer.rotation = EquationVecto.GetRotation(0,metaWeapon.metaAmmo.vx,0,metaWeapon.metaAmmo.vy)+180;
            }
        }     
    }
    
    virtual public void Unshoot(){
        this.Unshoot(true);
    }
    
    virtual public void Unshoot(bool stopSound){
        if(stopSound)DestroySound();
        // Timers still advance here, so calling Unshoot while not firing lets wait time and
        // cooldown recover.
        UpdateCoolDownAndWait(); 
        this._isShooting = false;
		DestroyLoopFx();	
    }
    
    virtual public void PlaySoundLoop(Actor emetteur){
        // A value of -1 means the weapon has no loop sound.
        if(_loopSound == null && metaWeapon.idSoundLoop != -1){
           _loopSound = Jukebox.getinstance().PlaySound2D(metaWeapon.idSoundLoop,emetteur,true);
       }else if(_loopSound != null && !_loopSound.isPlaying){
            _loopSound.Play(true);
        } 
    }
    
    virtual public void DestroySound(){
        if(_loopSound !=null){
            // The field is set to null after the sound is handed back, so the next PlaySoundLoop
            // creates a fresh sound.
            if(_loopSound.isPlaying)_loopSound.Stop();
            Jukebox.getinstance().DestroySound(_loopSound);
            _loopSound = null;

        }
    }
	
	private void DestroyLoopFx(){
		if(_loopFx != null){
			// The field is cleared so the next looping shot creates a new effect.
			context.gameEffectManager.DestroyGameEffect(_loopFx);
			_loopFx = null;
		}
	}
    
    /** Gets and sets*/
    virtual public bool     noMoreAmmmo     { get { return metaMKWeapon.nbAmmo <= 0; } }
    virtual public bool     fullAmmoClip    { get { return metaMKWeapon.nbAmmo >= metaMKWeapon.ammoPerMags; } }
    /// <summary>
    /// Uses the same test as noMoreAmmmo.
    /// </summary>
    virtual public bool     hasToPump       { get { return metaMKWeapon.nbAmmo <= 0; } }
    virtual public bool     canShoot        { get { return frameBetweenShotWaited && enoughCoolDown && canStartShooting; } } 
    virtual public bool     frameBetweenShotWaited { get { return !(waitTime > 0); } }                    
    /// <summary>
    /// For example, coolDown 0.3 with cost 0.25 passes; one shot at speed 1 drops it to 0.05, which
    /// fails until it regenerates.
    /// </summary>
    virtual public bool     enoughCoolDown  { get { return !(coolDown < metaWeapon.coolDownCost); } }                
    virtual public bool     canStartShooting{ get { //Keeps shooting, or starts once the coolDown is high enough                 
        // Once firing, shots go on below coolDownMinToStartShooting until Unshoot clears
        // isShooting; after that the threshold must be reached again.
        return (isShooting || coolDown >= metaWeapon.coolDownMinToStartShooting);        
    } }      
    /// <summary>
    /// Ratio of stored cooldown to the cost of one shot; 0.5 with cost 0.25 gives 2.
    /// </summary>
    virtual public double       coolDownPrct    { get {  return metaWeapon.coolDown/metaWeapon.coolDownCost; } }        
    /// <summary>
    /// Stored as float on the meta object, so assigned doubles lose precision.
    /// </summary>
    virtual public double       coolDown        { get {  return metaWeapon.coolDown; }    set { metaWeapon.coolDown=(float)value;} }      
    virtual public double       waitTime        { get {  return metaWeapon.waitTime; }    set { metaWeapon.waitTime=(float)value;} }     
    virtual public Game         context         { get {  return _context;}}            
    virtual public MetaWeapon       metaWeapon      { get {  return this.metaInfo as MetaWeapon;} }            
    /// <summary>
    /// Both views cast the same metaInfo, and an `as` cast gives null when metaInfo is not of that
    /// type.
    /// </summary>
    virtual public MetaMKWeapon     metaMKWeapon    { get {  return this.metaInfo as MetaMKWeapon;} }      
    virtual public MovieClip gunVisuel{ get {  return _gunVisuel;} set {  _gunVisuel = value;} }       
    virtual public bool isShooting{ get {  return _isShooting;} set {  _isShooting = value;} }   
}
