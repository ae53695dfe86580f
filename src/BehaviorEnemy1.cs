using System;
using Array = UnityScript.Lang.Array;

// The miniboss car drives to x (args [x, y]) and its gunner fires every FIRE_WAIT frames.
[Serializable]
public class BehaviorEnemy1 : BehaviorEnemySmallVehicle
{
	[NonSerialized]
	public static int FIRE_WAIT = 120;

	public override void Control(Game context, Actor actor)
	{
		DM_Actor enemy = actor as DM_Actor;
		Array args = enemy.metaMKActor.metaBehavior.args;
		float speed = context.speedManager.GetSpeed();
		Start(args);
		enemy.handleMove.x = (Arg(args, 0) + enemy.GetVascilleOffSet(1, 20) - enemy.px) * 0.03f * speed;
		// FIRE_WAIT replaces args[2] after the first shot. That first shot still waits args[2]
		// frames, or none if args[2] is absent.
		enemy.handleShoot = Wait(ref _shootWait, FIRE_WAIT, speed, enemy.canShoot);
	}
}
