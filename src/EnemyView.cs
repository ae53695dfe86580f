/*
 * Plays an enemy's animations inside its actor's container, one FlashAnimation at a time. It shows
 * either idle or a single action. When the action ends, AfterAction returns to idle, and
 * subclasses override AfterAction to chain phases. Each new animation gets the damage frames
 * applied again. SetMetaEnemy must come before Refresh, SetHit or SetDie, because these read the
 * meta's animation ids.
 */
using System;

// An enemy's animations in its actor's container: idle, then one action at a time (hit, shoot, shield, jump, die).
[Serializable]
public class EnemyView
{
	/// <summary>
	/// _action holds one of these; only IDLE and HIT can be interrupted by a hit.
	/// </summary>
	protected const int IDLE = 0, HIT = 1, SHOOT = 2, SHIELD = 3, JUMP = 4, DIE = 5;
	[NonSerialized]
	public static int ENEMY_BIKE_ASSETS = 21;
	[NonSerialized]
	public static int ENEMY_FACEBLOOD_ASSETS = 22;
	[NonSerialized]
	public static int ENEMY_FACEBLOOD2_ASSETS = 23;

	private MetaEnemy _metaEnemy;
	protected ActorAnimationContainer _container;
	private FlashAnimation _anim;
	protected int _action;
	private UnityScript.Lang.Array _parts;
	private int _bikeFrame, _faceFrame, _face2Frame;

	public EnemyView(ActorAnimationContainer animationContainer)
	{
		_container = animationContainer;
		// Every enemy view registers the five shared body-part groups, using the small-vehicle ids
		// 1 to 5.
		_container.AddAnimationAssetGroup("SHOULDER", EnemySmallVehicleView.ENEMY_SHOULDER_ASSETS);
		_container.AddAnimationAssetGroup("WRIST", EnemySmallVehicleView.ENEMY_WRIST_ASSETS);
		_container.AddAnimationAssetGroup("HANDS", EnemySmallVehicleView.ENEMY_HANDS_ASSETS);
		_container.AddAnimationAssetGroup("CHEST", EnemySmallVehicleView.ENEMY_CHEST_ASSETS);
		_container.AddAnimationAssetGroup("LEGS", EnemySmallVehicleView.ENEMY_LEGS_ASSETS);
		_container.AddAnimationAssetGroup("BIKE", ENEMY_BIKE_ASSETS);
		_container.AddAnimationAssetGroup("FACEBLOOD", ENEMY_FACEBLOOD_ASSETS);
		_container.AddAnimationAssetGroup("FACEBLOOD2", ENEMY_FACEBLOOD2_ASSETS);
	}

	public virtual void SetMetaEnemy(MetaEnemy metaEnemy)
	{
		_metaEnemy = metaEnemy;
	}

	public virtual void Refresh()
	{
		_action = IDLE;
		SetAnim(idleAnimId);
	}

	// The frames of the part groups, kept to show again on each new animation.
	public virtual void SetParts(UnityScript.Lang.Array parts, int bikeFrame, int faceFrame, int face2Frame)
	{
		_parts = parts;
		_bikeFrame = bikeFrame;
		_faceFrame = faceFrame;
		_face2Frame = face2Frame;
		RefreshBlood();
	}

	public virtual void RefreshBlood()
	{
		ApplyParts(_parts, _bikeFrame, _faceFrame, _face2Frame);
	}

	protected void ApplyParts(UnityScript.Lang.Array parts, int bikeFrame, int faceFrame, int face2Frame)
	{
		// Each part sets its own asset group, named by its id, to its visual frame. A frame of 0
		// or less leaves the bike or face group as it was.
		if (parts != null)
			for (int i = 0; i < parts.length; i++)
				_container.SetFrameOfAssets((parts[i] as AnimationPart2).visualFrame, (parts[i] as AnimationPart2).id);
		if (bikeFrame > 0) _container.SetFrameOfAssets(bikeFrame, ENEMY_BIKE_ASSETS);
		if (faceFrame > 0) _container.SetFrameOfAssets(faceFrame, ENEMY_FACEBLOOD_ASSETS);
		if (face2Frame > 0) _container.SetFrameOfAssets(face2Frame, ENEMY_FACEBLOOD2_ASSETS);
	}

	protected virtual void SetAnim(int animId)
	{
		// The previous animation is destroyed, so only one stays in the container.
		if (_anim != null) AnimationManager.getinstance().Destroy(_anim);
		_anim = AnimationManager.getinstance().CreateAnimation(animId);
		_container.addChild(_anim);
		_anim.gotoAndPlay(1);
		// This shows the current damage frames on the new animation.
		RefreshBlood();
	}

	// Plays an action's animation once; at its end calls onEnd and goes back to idle (a death stays on its last frame).
	protected virtual void Play(int action, int animId, Callback onEnd)
	{
		_action = action;
		SetAnim(animId);
		// Keeps this animation so the callback can tell whether a later one has replaced it.
		FlashAnimation anim = _anim;
		_anim.AddEndCallback(new Callback(c => {
			// A death stops on its last frame and keeps DIE, so isDying stays true.
			if (action == DIE) anim.stop();
			else _action = IDLE;
			if (onEnd != null) onEnd.DoCallback();
			// AfterAction runs only while this animation is still current. If onEnd has started
			// another one, that one is kept.
			if (action != DIE && _anim == anim) AfterAction(action);
		}, this, null));
	}

	// An attack (shooting) or a leap (jumping) of the given animation.
	public virtual void Play(int animId, Callback onEnd, bool shooting)
	{
		Play(shooting ? SHOOT : JUMP, animId, onEnd);
	}

	protected virtual void AfterAction(int action)
	{
		Refresh();
	}

	public virtual void Update(Game context)
	{
		if (_anim != null) _anim.Update(context);
	}

	public virtual void Destroy()
	{
		if (_anim != null) AnimationManager.getinstance().Destroy(_anim);
		_anim = null;
	}

	public virtual void SetDie(Callback onDie)
	{
		// Death starts only once; later calls are ignored.
		if (_action != DIE) Play(DIE, _metaEnemy.dieAnimId, onDie);
	}

	public virtual void SetHit()
	{
		// Shots, shields, jumps and deaths are not interrupted by a hit.
		if (_action == IDLE || _action == HIT) Play(HIT, _metaEnemy.hitAnimId, null);
	}

	protected virtual int idleAnimId
	{
		get { return _metaEnemy.idleAnimId; }
	}

	public virtual bool isDying
	{
		get { return _action == DIE; }
	}

	public virtual bool isShooting
	{
		get { return _action == SHOOT; }
	}

	public virtual bool isJumping
	{
		get { return _action == JUMP; }
	}

	public virtual FlashAnimation animEnemy
	{
		get { return _anim; }
	}

	public virtual MetaEnemy metaEnemy
	{
		get { return _metaEnemy; }
	}
}
