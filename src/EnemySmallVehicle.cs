/*
 * Runs a ground or flying small-vehicle enemy and pairs its game state with an
 * EnemySmallVehicleView. The view plays the animations and calls back into this class through
 * Callback objects for take-offs, landings, shots and deaths. Init builds the view, the sound and
 * extra collision shapes: two wheel circles plus a line for ground vehicles, or one shield circle
 * for flyers. RemoveCol tears those shapes down again. Each Update moves the shapes to follow the
 * animated wheels and head, advances whichever vertical-motion flag is set, and drops a dead flyer
 * until it passes _crashY. Damage is split between rider hp, shown as face and body blood frames,
 * and a separate bike hp that ricochets reduce.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class EnemySmallVehicle : Enemy
{
    private EnemySmallVehicleView _enemyView;

    private Sound2D _soundLoop;

    /// <summary>
    /// Screen y that a dead flyer must fall past before it crashes; for flyers it is also yFloor.
    /// Init sets it to spawn y plus 300, and the upper-floor setting, FlyJump and Jump2 each shift
    /// it by 200.
    /// </summary>
    private int _crashY;

    /// <summary>
    /// Countdown in speed units until a flyer's next exhaust smoke puff.
    /// </summary>
    private double _smokeWait;

    /// <summary>
    /// Set by JumpTakeOff and cleared by onLand; while true, Update integrates vy into jumpOffset
    /// for the first jump.
    /// </summary>
    private bool _tookOff;

    /// <summary>
    /// Scratch point reused by Utils.FindPointOptimized so that Update allocates no new point each
    /// frame.
    /// </summary>
    private Point _tempPos;

    private CircleCollision _circleShield;

    private CircleCollision _circleWheel1;

    private CircleCollision _circleWheel2;

    /// <summary>
    /// Segment between the two wheel circles, rebuilt every frame so the underside collides as one
    /// edge.
    /// </summary>
    private LineCollision _lineWheel;

    /// <summary>
    /// Counterpart of _tookOff for the Jump2 drop, set by JumpTakeOff2 and cleared by onLand2.
    /// </summary>
    private bool _fallOff;

    /// <summary>
    /// Flyer rise in 10-unit steps started by FlyJump; _flyingJump2 is the matching 2.5-unit
    /// descent started by Jump2.
    /// </summary>
    private bool _flyingJump;

    private bool _flyingJump2;

    /// <summary>
    /// Wraps a parameterless method as a Boo ICallable so it can be handed to Callback; Call
    /// ignores its arguments and returns null.
    /// </summary>
    private class CallableAction : Boo.Lang.ICallable
    {
        private readonly System.Action _action;

        public CallableAction(System.Action action)
        {
            _action = action;
        }

        public object Call(object[] args)
        {
            _action();
            return null;
        }
    }

    public EnemySmallVehicle()
        : base()
    {
        _tempPos = new Point();
    }

    public override void Init(MetaObject metaObject, Game context)
    {
        base.Init(metaObject, context);
        (_enemyView = CreateEnemyView()).SetMetaEnemy(metaSmallVehicle);
        _enemyView.Refresh();
        _enemyView.RefreshBlood();
        // The body circle gets radius 40, and baseRayon keeps that value.
        circleCol.rayon = 40;
        baseRayon = (double)circleCol.rayon;
        // Flyers play a one-shot start sound and keep no loop; ground vehicles hold a looping idle
        // sound attached to this actor, which Destroy releases.
        if (metaSmallVehicle.isFlying)
        {
            Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_FLYER_INIT);
            _soundLoop = null;
        }
        else
            _soundLoop = Jukebox.getinstance().PlaySound2D(DM_SfxFactory.ID_SFX_MOTO_IDLE, this, true);
        Shield();
        _smokeWait = 0;
        _tookOff = false;
        _fallOff = false;
        _flyingJump = false;
        _flyingJump2 = false;
        _crashY = (int)(metaEnemy.y + 300);
        // Math.random is in [0,1), so mass falls in the range just above 0.55 up to 0.7.
        mass = 0.7f + (float)Math.random() * -0.15f;
        
        if (!(this is EnemyBoss1))
        {
           
            if (!metaSmallVehicle.isFlying)
            {
                // Ground vehicles get two radius-30 wheel circles joined by a line. Update sets
                // their positions every frame, so creating them at px, py only seeds them.
                _circleWheel1 = PhysicManager.getinstance().CreateCircleCollision(px, py, 30, this);
                _circleWheel2 = PhysicManager.getinstance().CreateCircleCollision(px, py, 30, this);
                _lineWheel = PhysicManager.getinstance().CreateLineCollision(px, px + 1, py, py, false, false, this);
                layer.AddTeamCollision(_circleWheel1, (float)metaMKActor.team);
                layer.AddTeamCollision(_circleWheel2, (float)metaMKActor.team);
                layer.AddLine(_lineWheel);
                if (!RuntimeServices.EqualityOperator(context.GetPlayer1(), null))
                    context.GetPlayer1().UpdateMyCollision();
            }
            else
            {
                // Flyers instead get one shield circle, one unit wider than the body circle, which
                // Update moves onto the body only while the view is shielding.
                _circleShield = PhysicManager.getinstance().CreateCircleCollision(px, py, 50, this);
                layer.AddTeamCollision(_circleShield, (float)metaMKActor.team);
                _circleShield.rayon = circleCol.rayon + 1;
            }

        }

        if (!RuntimeServices.EqualityOperator(context.GetPlayer1(), null))
            context.GetPlayer1().UpdateMyCollision();

        // Upper-floor enemies start raised by 200, and their crash line moves up by the same 200;
        // flyers keep stageOffset 0.
        if (metaSmallVehicle.upFloor)
        {
            jumpOffset = -200;
            stageOffset = -200;
            if (metaSmallVehicle.isFlying)
                stageOffset = 0;
            _crashY -= 200;
        }
    }

    protected override void RemoveCol()
    {
        base.RemoveCol();
        // The wheel circles and the line are created together, so a non-null first wheel means all
        // three exist; nulling the fields makes a second call do nothing.
        if (_circleWheel1 != null)
        {
            layer.RemoveTeamCollision(_circleWheel1, (float)metaMKActor.team);
            layer.RemoveTeamCollision(_circleWheel2, (float)metaMKActor.team);
            layer.RemoveLine(_lineWheel);
            PhysicManager.getinstance().DestroyPhysicObject(_circleWheel1);
            PhysicManager.getinstance().DestroyPhysicObject(_circleWheel2);
            PhysicManager.getinstance().DestroyPhysicObject(_lineWheel);
            _circleWheel1 = _circleWheel2 = null;
            _lineWheel = null;
        }
        if (_circleShield != null)
        {
            layer.RemoveTeamCollision(_circleShield, (float)metaMKActor.team);
            PhysicManager.getinstance().DestroyPhysicObject(_circleShield);
            _circleShield = null;
        }
    }

    protected override int shadowId
    {
        get
        {
            return metaSmallVehicle.isFlying ? DM_AnimationFactory.ID_FX_FLY_SHADOW : DM_AnimationFactory.ID_FX_MOTO_SHADOW;
        }
    }

    protected virtual EnemySmallVehicleView CreateEnemyView()
    {
        return new EnemySmallVehicleView(animationContainer);
    }

    public override void Destroy()
    {
        if (_soundLoop != null)
        {
            Jukebox.getinstance().DestroySound(_soundLoop);
            _soundLoop = null;
        }
        _enemyView.Destroy();
        base.Destroy();
    }

    public override void Update(Game context)
    {
        base.Update(context);
        // A dead flyer not yet in its dying animation falls diagonally, 2 left and 8 down per
        // speed unit, flashing each frame. At speed 1, starting 300 above _crashY, it crashes
        // after 38 frames.
        if (IsDead() && metaSmallVehicle.isFlying && !_enemyView.isDying)
        {
            shadow.animationContainer.visible = true;
            px = px - 2 * context.speedManager.GetSpeed();
            py = py + 8 * context.speedManager.GetSpeed();
            if (py > _crashY)
            {
                shadow.animationContainer.visible = false;
                Crash();
            }
            else
                FlashRedAndExplosion(5);
        }

        _enemyView.Update(context);

        // Everything below runs only for live enemies.
        if (IsDead())
            return;

        if (_enemyView.isJumping)
            shadow.animationContainer.visible = false;
        else
            shadow.animationContainer.visible = true;
        if (circleCol != null)
        {
            circleCol.x = px;
            // The default body circle sits 100 scaled units above the feet; wheeled vehicles move
            // it again further down.
            circleCol.y = py - 100 * animationContainer.scaleY;
        }
        if (metaSmallVehicle.isFlying)
        {
            _smokeWait -= context.speedManager.GetSpeed();
            // Smoke spawns whenever the countdown goes negative, placed behind and below the
            // vehicle by its current scale, then the countdown resets to 2 speed units.
            if (!(_smokeWait >= 0))
            {
                (context.gameEffectManager as DM_GameEffectManager).CreateSmokeBike(this, (int)(px - 120 * animationContainer.scaleX), (int)(py - 30 * animationContainer.scaleY));
                _smokeWait = 2;
            }
        }
        if (_tookOff)
        {
            // The first jump lands only while falling (vy > 0), within 250 of the floor and with
            // the view still jumping. Rotation tracks vy, and jumpOffset is clamped so it never
            // rises above 0.
            if (jumpOffset >= -250 && vy > 0 && _enemyView.isJumping)
            {
                Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_CAR_LAND);
                Land();
            }
            animationContainer.rotation = vy;
            jumpOffset = Math.min((float)(jumpOffset + vy), (float)0);
            vy = vy + grav;
        }
        else
            animationContainer.rotation = 0;
        if (_flyingJump)
        {
            // Rises 10 per frame while jumpOffset is at least -200, so from 0 it takes 21 steps
            // and stops at -210.
            if (jumpOffset >= -200)
            {
                py = py - 10;
                jumpOffset = jumpOffset - 10;
                Shield();
                animationContainer.rotation = -10;
            }
            else
                _flyingJump = false;
        }
        if (_flyingJump2)
        {
            // Descends 2.5 per frame until jumpOffset passes 0; from -200 it takes 81 steps and
            // stops at 2.5.
            if (jumpOffset <= 0)
            {
                py = py + 2.5f;
                jumpOffset = jumpOffset + 2.5f;
                Shield();
            }
            else
                _flyingJump2 = false;
        }
        if (_fallOff)
        {
            // The second jump lands sooner, once within 50 of the floor.
            if (jumpOffset >= -50 && vy > 0 && _enemyView.isJumping)
            {
                Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_CAR_LAND);
                Land2();
            }
            animationContainer.rotation = vy;
            jumpOffset = Math.min((float)(jumpOffset + vy), (float)0);
            vy = vy + grav;
        }
        if (_enemyView.head != null)
        {
            Utils.FindPointOptimized(_tempPos, context, layer, _enemyView.head);
            // The head circle sits 10 right and 10 up from the head clip's point.
            circleHead.x = _tempPos.x + 10;
            circleHead.y = _tempPos.y - 10;
        }
        if (shadow != null)
        {
            shadow.animationContainer.scaleX = shadow.animationContainer.scaleX * animationContainer.scaleX;
            shadow.animationContainer.scaleY = shadow.animationContainer.scaleY * animationContainer.scaleY;
        }
        if (_circleWheel1 != null)
        {
            // Wheel colliders follow the leftmost and rightmost wheel clips. The body circle goes
            // halfway between the wheel line's centre and the head circle: a centre of (100,200)
            // and a head at (120,100) give (110,150).
            if (leftWheel != null && rightWheel != null)
            {
                Utils.FindPointOptimized(_tempPos, context, layer, leftWheel);
                _circleWheel1.x = _tempPos.x;
                _circleWheel1.y = _tempPos.y;
                Utils.FindPointOptimized(_tempPos, context, layer, rightWheel);
                _circleWheel2.x = _tempPos.x;
                _circleWheel2.y = _tempPos.y;
                _lineWheel.x1 = _circleWheel2.x;
                _lineWheel.y1 = _circleWheel2.y;
                _lineWheel.x2 = _circleWheel1.x;
                _lineWheel.y2 = _circleWheel1.y;
                _lineWheel.ReInit();
                circleCol.x = _lineWheel.GetCenterPoint().x;
                circleCol.y = _lineWheel.GetCenterPoint().y;
                circleCol.x = circleCol.x + (circleHead.x - circleCol.x) * 0.5f;
                circleCol.y = circleCol.y + (circleHead.y - circleCol.y) * 0.5f;
            }
            else
            {
                // Without two wheel clips, the wheel shapes are parked far off-screen rather than
                // removed, and the line keeps a 1000-unit length.
                _circleWheel1.x = _circleWheel1.y = _circleWheel2.x = _circleWheel2.y = -1000;
                _lineWheel.x1 = -1000;
                _lineWheel.y1 = -1000;
                _lineWheel.x2 = -2000;
                _lineWheel.y2 = -1000;
                _lineWheel.ReInit();
            }
        }
        if (_circleShield != null)
        {
            // The shield circle tracks the body only during the shielding animation and is
            // otherwise moved off to x -1000.
            if (_enemyView.isShielding)
            {
                _circleShield.x = circleCol.x;
                _circleShield.y = circleCol.y;
            }
            else
                _circleShield.x = -1000;
        }
    }

    private void Crash()
    {
        // Hides the shadow and starts the death animation, whose callback afterDie removes the
        // actor; the death sound is skipped when abort is set.
        if (shadow != null) shadow.animationContainer.visible = false;
        _enemyView.SetDie(new Callback(new CallableAction(afterDie), this, null));
        if (!abort)
            Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_MOTO_DEAD);
    }

    public override void Move()
    {
        base.Move();
        if (IsDead())
            return;
        // handleMove is added each frame only while the enemy is alive.
        px = px + handleMove.x;
        py = py + handleMove.y;
    }

    protected override void Shoot(bool auto)
    {
        base.Shoot(auto);
        // A new shot starts only when the view is not already shooting; the view later calls
        // ShootAmmoFromMc through the callback.
        if (IsDead() || _enemyView.isShooting)
            return;
        _enemyView.Shoot(new Callback(new CallableAction(ShootAmmoFromMc), this, null));
    }

    protected override void Shield()
    {
        base.Shield();
        // Passes 30 and the flying flag to the view's shield animation, with no completion
        // callback.
        _enemyView.Shield(30, null, metaSmallVehicle.isFlying);
    }

    public override bool canShoot
    {
        get
        {
            // Shooting is allowed only when the view is neither shielding, shooting nor jumping.
            bool busy = _enemyView.isShielding;
            if (!busy)
            {
                busy = _enemyView.isShooting;
            }
            if (!busy)
            {
                busy = _enemyView.isJumping;
            }
            return !busy;
        }
    }

    public override void Die()
    {
        base.Die();
        // Ground vehicles crash at once. Flyers only flash and play a hit, then Update drives the
        // fall until they cross _crashY and call Crash.
        if (!metaSmallVehicle.isFlying)
            Crash();
        else
        {
            FlashRedAndExplosion(0);
            _enemyView.SetHit();
        }
    }

    protected override void Hit(Ammo ammo, float mul)
    {
        base.Hit(ammo, mul);
        if (!canBeHit)
            return;
        // A multiplier above 1 counts as a head hit and changes only the face blood; otherwise
        // body damage is the ammo damage scaled by the multiplier.
        if (mul > 1)
            DamageHead();
        else
            DamageBody((double)ammo.dmg * (double)mul);
        if (this is EnemyBoss1)
            return;
        // While shielding or jumping, the view's hit animation is replaced by a short red tint
        // fade.
        if (_enemyView.isShielding || _enemyView.isJumping)
            FadeTintFromTo(context, 100, 0, 0, 1, 0, 0, 0, 1, 0.1f);
        else
            _enemyView.SetHit();
        // The two splash variants have even odds and appear at a fixed offset from the feet.
        float roll = (float)Math.random() * 2;
        if (roll < 1)
            (context.gameEffectManager as DM_GameEffectManager).CreateBloodSplash(DM_AnimationFactory.ID_FX_BLOODSPLASH01, (int)(px + 50), (int)(py - 150));
        else
            (context.gameEffectManager as DM_GameEffectManager).CreateBloodSplash(DM_AnimationFactory.ID_FX_BLOODSPLASH02, (int)(px + 50), (int)(py - 150));
        Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomEnnemyHit());
    }

    public virtual void DamageHead()
    {
        // Picks the face blood frame from remaining hp in thirds: with maxHp 90, hp 60 or more
        // gives frame 1, 30 to 59 gives 2, and below 30 gives 3.
        if (hp >= maxHp / 3 * 2)
            metaSmallVehicle.facebloodFrameVisual = 1;
        else
            if (hp >= maxHp / 3)
                metaSmallVehicle.facebloodFrameVisual = 2;
            else
                metaSmallVehicle.facebloodFrameVisual = 3;
        enemyView.RefreshBlood();
    }

    private void DamageBody(double dmg)
    {
        // The number of blood steps is the damage share times twice the part count, rounded up: 10
        // damage of maxHp 100 with 5 parts gives ceil(1.0) = 1 step.
        float ratio = (float)(dmg / maxHp);
        float remaining = (float)Math.ceil(ratio * (float)metaSmallVehicle.numPart * (float)2);
        Array parts = metaSmallVehicle.parts;
        // Each step advances a randomly picked part only if it is at the lowest frame among parts
        // 0 to 4; otherwise it retries. Blood therefore spreads evenly and stops at frame 3, after
        // which steps are used up with no change. Parts 0 to 4 are indexed directly, so at least
        // five parts are required.
        for (; remaining > 0; )
        {
            AnimationPart2 part = Utils.PickRandomIn(parts) as AnimationPart2;
            int lowest = (int)Math.min((float)(parts[0] as AnimationPart2).visualFrame, (float)(parts[1] as AnimationPart2).visualFrame);
            lowest = (int)Math.min((float)lowest, (float)(parts[2] as AnimationPart2).visualFrame);
            lowest = (int)Math.min((float)lowest, (float)(parts[3] as AnimationPart2).visualFrame);
            lowest = (int)Math.min((float)lowest, (float)(parts[4] as AnimationPart2).visualFrame);
            if (lowest <= 2)
            {
                if (part.visualFrame == lowest)
                {
                    part.visualFrame = part.visualFrame + 1;
                    remaining = (int)(remaining - 1);
                }
            }
            else
                remaining = (int)(remaining - 1);
        }
        enemyView.RefreshBlood();
    }

    public override void OnOwnerHit(IHeurtable victimCol, IHeurtable attackerCol, Collision2D_Flash oCol)
    {
        // Hits whose attacker is owned by a DM_Jump are ignored entirely, before any base
        // handling.
        if (attackerCol.getowner() is DM_Jump)
            return;
        base.OnOwnerHit(victimCol, attackerCol, oCol);
        // Ammo that strikes a wheel, the wheel line or the shield ricochets and hurts the bike
        // instead of the rider.
        if (attackerCol is DM_Ammo)
            if (RuntimeServices.EqualityOperator(victimCol, _circleWheel1) || RuntimeServices.EqualityOperator(victimCol, _circleWheel2) || RuntimeServices.EqualityOperator(victimCol, _lineWheel) || RuntimeServices.EqualityOperator(victimCol, _circleShield))
                CreateRicochet(attackerCol as Ammo);
    }

    public virtual void DmgBike(double dmg)
    {
        ((MetaSmallVehicleEnemy)metaInfo).bikehp = (int)(((MetaSmallVehicleEnemy)metaInfo).bikehp - dmg);
        // Picks the bike frame from the hp percentage. For example, bikehp 100 of 100 hit for 40
        // leaves 60%, giving frame 2; 33% or less gives frame 3; above 100% the frame is left
        // unchanged.
        float percent = (float)((MetaSmallVehicleEnemy)metaInfo).bikehp / (float)((MetaSmallVehicleEnemy)metaInfo).bikeMaxhp * (float)100;
        if (percent <= 33)
            metaSmallVehicle.bikeFrameVisual = 3;
        else
            if (percent <= 66)
                metaSmallVehicle.bikeFrameVisual = 2;
            else
                if (percent <= 100)
                    metaSmallVehicle.bikeFrameVisual = 1;
        // Ricochet damage alone can kill the enemy here, even while rider hp remains.
        if (((MetaSmallVehicleEnemy)metaInfo).bikehp <= 0)
            Die();
        enemyView.RefreshBlood();
    }

    public virtual void CreateRicochet(Ammo ammo)
    {
        float hitX = ammo.px;
        float hitY = ammo.py;
        // The spark effect at the ammo position and the ricochet sound always play; only the bike
        // damage is skipped for EnemyBoss1.
        context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.getrandomHit(), GameEffectContainerId.ABOVE, (int)hitX, (int)hitY, layer.metaLayer);
        Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomRicochet());
        if (this is EnemyBoss1)
            return;
        DmgBike((double)ammo.dmg);
    }

    public virtual void Jump()
    {
        if (!canJump)
            return;
        // Jump physics start only when the view's jump animation calls JumpTakeOff.
        _enemyView.Jump(new Callback(new CallableAction(JumpTakeOff), this, null));
    }

    public virtual void FlyJump()
    {
        // Raises the flyer's crash line together with its rise, keeping yFloor 200 higher.
        _crashY -= 200;
        _flyingJump = true;
    }

    public virtual void Jump2()
    {
        if (!canJump)
            return;
        // For flyers, Jump2 is the descent and lowers the crash line back by 200. Ground vehicles
        // play the second jump animation, and JumpTakeOff2 drops them from the upper floor. Both
        // cases reset stageOffset to 0.
        if (metaSmallVehicle.isFlying)
        {
            _crashY += 200;
            _flyingJump2 = true;
        }
        else
            _enemyView.Jump2(new Callback(new CallableAction(JumpTakeOff2), this, null));
        stageOffset = 0;
    }

    public virtual void JumpTakeOff()
    {
        // Sets the upward speed; Update then adds grav to vy each frame until landing.
        vy = -22;
        jumpOffset = -1;
        _tookOff = true;
    }

    public virtual void JumpTakeOff2()
    {
        // Starts 201 above the floor, just past the upper-floor offset of 200, with a small upward
        // speed before dropping to ground level.
        vy = -10;
        jumpOffset = -201;
        _fallOff = true;
    }

    public virtual void Land()
    {
        _enemyView.Land(new Callback(new CallableAction(onLand), this, null));
    }

    public virtual void Land2()
    {
        _enemyView.Land2(new Callback(new CallableAction(onLand2), this, null));
    }

    private void onLand()
    {
        // Landing the first jump leaves the vehicle on the upper floor at offset 200. It also
        // spawns a landing effect at floor y, added to this vehicle's parent container.
        jumpOffset = -200;
        stageOffset = -200;
        _tookOff = false;
        Actor fx = (context.gameEffectManager as DM_GameEffectManager).CreateMovingFX(DM_AnimationFactory.ID_FX_MOTO_LAND, (int)px, (int)yFloor);
        animationContainer.parent.addChild(fx.animationContainer);
    }

    private void onLand2()
    {
        // The second landing puts the vehicle back at ground level.
        jumpOffset = 0;
        _fallOff = false;
        Actor fx = (context.gameEffectManager as DM_GameEffectManager).CreateMovingFX(DM_AnimationFactory.ID_FX_MOTO_LAND, (int)px, (int)yFloor);
        animationContainer.parent.addChild(fx.animationContainer);
    }

    protected virtual void afterDie()
    {
        // Called by the death animation's callback, and hands the actor to the enemy manager for
        // destruction.
        context.enemyManager.DestroyActor(this);
    }

    public virtual bool canJump
    {
        get
        {
            bool able = !IsDead();
            if (able)
            {
                able = !_enemyView.isJumping;
            }
            return able;
        }
    }

    public override float yFloor
    {
        get
        {
            // Flyers report the crash line as their floor. Ground vehicles subtract jumpOffset
            // from py: py 500 with jumpOffset -200 gives a floor of 700.
            return metaSmallVehicle.isFlying ? (float)_crashY : (float)(py - jumpOffset);
        }
    }

    public override bool simulateZ
    {
        get
        {
            return true;
        }
    }

    public override bool canBeHit
    {
        get
        {
            return base.canBeHit;
        }
    }

    public override MovieClip canonMc
    {
        get
        {
            return _enemyView.canonMc;
        }
    }

    public virtual MetaSmallVehicleEnemy metaSmallVehicle
    {
        get
        {
            return metaInfo as MetaSmallVehicleEnemy;
        }
    }

    public virtual EnemySmallVehicleView enemyView
    {
        get
        {
            return _enemyView;
        }
    }

    public virtual MovieClip leftWheel
    {
        get
        {
            MovieClip wheel;
            // Leftmost of the first two wheel clips by x, or null unless at least two exist.
            // rightWheel mirrors it, and when the x values are equal both getters return the
            // second clip.
            if (RuntimeServices.EqualityOperator(motoWheels, null) || motoWheels.length < 2)
                wheel = null;
            else
                wheel = motoWheels.vectorArray[0].x < motoWheels.vectorArray[1].x ? motoWheels.vectorArray[0] : motoWheels.vectorArray[1];
            return wheel;
        }
    }

    public virtual MovieClip rightWheel
    {
        get
        {
            MovieClip wheel;
            if (RuntimeServices.EqualityOperator(motoWheels, null) || motoWheels.length < 2)
                wheel = null;
            else
                wheel = motoWheels.vectorArray[0].x > motoWheels.vectorArray[1].x ? motoWheels.vectorArray[0] : motoWheels.vectorArray[1];
            return wheel;
        }
    }

    public virtual bool flyingJump
    {
        get
        {
            return _flyingJump;
        }
        set
        {
            _flyingJump = value;
        }
    }

    public virtual bool flyingJump2
    {
        get
        {
            return _flyingJump2;
        }
        set
        {
            _flyingJump2 = value;
        }
    }
}
