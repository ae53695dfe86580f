/*
 * Animates a small-vehicle enemy: a shoot animation that depends on the weapon, plus a shield
 * (wheelie) and a jump. The shield and the jump share the shield's in, idle and out animations.
 * Their phase goes to 1 while the in animation plays, 2 while the held idle loops, and 3 during
 * the out animation. AfterAction moves phase 1 to 2. Update ends a held shield when its time runs
 * out, and Land ends a held jump.
 */
using System;

[Serializable]
public class EnemySmallVehicleView : EnemyView
{
	// ids of the body-part asset groups (AnimationPart2)
	[NonSerialized]
	public static int ENEMY_SHOULDER_ASSETS = 1;
	[NonSerialized]
	public static int ENEMY_WRIST_ASSETS = 2;
	[NonSerialized]
	public static int ENEMY_HANDS_ASSETS = 3;
	[NonSerialized]
	public static int ENEMY_CHEST_ASSETS = 4;
	[NonSerialized]
	public static int ENEMY_LEGS_ASSETS = 5;

	private int _shieldPhase;
	private float _shieldTime;
	private int _jumpPhase;

	public EnemySmallVehicleView(ActorAnimationContainer animationContainer) : base(animationContainer)
	{
	}

	public override void RefreshBlood()
	{
		ApplyParts(meta.parts, meta.bikeFrameVisual, meta.facebloodFrameVisual, 0);
	}

	// The shoot animation of the weapon held: carabin (two hands), uzi (one hand) or cocktail.
	public virtual void Shoot(Callback onShoot)
	{
		int frame = meta.frameWeaponVisual;
		// Weapon frame 3 picks the carabin, 2 the uzi, and any other value the cocktail.
		Play(SHOOT, frame == 3 ? meta.shootCarabin : frame == 2 ? meta.shootUzi : meta.shootCocktail, onShoot);
	}

	// A wheelie of the given frames (a flyer raises its shield without the in and out animations).
	public virtual void Shield(int frames, Callback onEnd, bool flying)
	{
		// The time is set before the checks, so a call during a shield renews its time. A shield
		// starts only from idle or a hit.
		_shieldTime = frames;
		if (_action == SHIELD || (_action != IDLE && _action != HIT)) return;
		_shieldPhase = 1;
		if (flying)
		{
			if (onEnd != null) onEnd.DoCallback();
			// A flyer skips the in animation: onEnd runs at once, then AfterAction moves phase 1
			// to the held idle.
			AfterAction(SHIELD);
		}
		else Play(SHIELD, meta.shieldInAnimId, onEnd);
	}

	public virtual void Jump(Callback onTakeOff)
	{
		if (_action == DIE) return;
		_jumpPhase = 1;
		// The take-off uses the shield-in animation.
		Play(JUMP, meta.shieldInAnimId, onTakeOff);
	}

	public virtual void Jump2(Callback onTakeOff)
	{
		Jump(onTakeOff);
	}

	public virtual void Land(Callback onLand)
	{
		// Acts only during the held phase. A landing before the take-off animation has ended is
		// ignored.
		if (_jumpPhase != 2) return;
		_jumpPhase = 3;
		Play(JUMP, meta.shieldOutAnimId, onLand);
	}

	public virtual void Land2(Callback onLand)
	{
		Land(onLand);
	}

	protected override void AfterAction(int action)
	{
		if (action == SHIELD && _shieldPhase == 1 || action == JUMP && _jumpPhase == 1)
		{
			if (action == SHIELD) _shieldPhase = 2; else _jumpPhase = 2;
			// Play's end callback has already set _action to IDLE, so it is set back here. SetAnim
			// adds no end callback, so the held loop lasts until Update or Land.
			_action = action;
			SetAnim(meta.shieldIdleAnimId);
			return;
		}
		// Any other end clears both phases before going back to idle.
		_shieldPhase = _jumpPhase = 0;
		base.AfterAction(action);
	}

	public override void Update(Game context)
	{
		base.Update(context);
		if (_action != SHIELD || _shieldPhase != 2) return;
		// The timer counts frames, scaled by the game speed.
		_shieldTime -= context.speedManager.GetSpeed();
		if (_shieldTime > 0) return;
		_shieldPhase = 3;
		Play(SHIELD, meta.shieldOutAnimId, null);
	}

	// Up to the landing: the landing animation is no longer a jump.
	public override bool isJumping
	{
		// The landing animation plays at phase 3.
		get { return base.isJumping && _jumpPhase != 3; }
	}

	public virtual bool isShielding
	{
		get { return _action == SHIELD; }
	}

	public virtual DisplayObject head
	{
		get { return animEnemy == null ? null : animEnemy.getChildByName("head"); }
	}

	public virtual MovieClip canonMc
	{
		get { return animEnemy == null ? null : animEnemy.getChildByName("canon") as MovieClip; }
	}

	private MetaSmallVehicleEnemy meta
	{
		get { return metaEnemy as MetaSmallVehicleEnemy; }
	}
}
