using System;
using Array = UnityScript.Lang.Array;

// Rides to x (args [x, y, shootWait, shieldWait]), sways there, shoots every shootWait frames and wheelies every shieldWait frames.
[Serializable]
public class BehaviorEnemySmallVehicle : Behavior
{
	protected bool _started;
	protected float _shootWait;
	protected float _shieldWait;

	public override void Control(Game context, Actor actor)
	{
		DM_Actor enemy = actor as DM_Actor;
		Array args = enemy.metaMKActor.metaBehavior.args;
		float speed = context.speedManager.GetSpeed();
		Start(args);
		// This is a speed proportional to the gap, 5% per frame, aimed at x shifted by a sway from
		// GetVascilleOffSet.
		enemy.handleMove.x = (Arg(args, 0) + enemy.GetVascilleOffSet(1, 40) - enemy.px) * 0.05f * speed;
		enemy.handleShoot = Wait(ref _shootWait, Arg(args, 2), speed, enemy.canShoot);
		// Without args[3] it never shields, and it never shields on a frame it shoots.
		enemy.handleShield = args.length > 3 && Wait(ref _shieldWait, Arg(args, 3), speed, !enemy.handleShoot);
	}

	protected void Start(Array args)
	{
		// This runs once per instance, so the first shot comes after a full wait.
		if (_started) return;
		_started = true;
		_shootWait = args.length > 2 ? Arg(args, 2) : 0;
		_shieldWait = args.length > 3 ? Arg(args, 3) : 0;
	}

	// Counts a wait down; true (and the wait starts again) once it is over and the actor is able.
	protected static bool Wait(ref float wait, float frames, float speed, bool able)
	{
		// The count keeps going down while the actor is unable, so it fires on the first able
		// frame. With 60 frames at speed 1, it fires on the 60th call.
		wait -= speed;
		if (wait > 0 || !able) return false;
		wait = frames;
		return true;
	}

	protected static float Arg(Array args, int i)
	{
		// Args are read as Int32.
		return Boo.Lang.Runtime.RuntimeServices.UnboxInt32(args[i]);
	}
}
