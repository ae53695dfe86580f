using System;
using Array = UnityScript.Lang.Array;

// Rides to x (args [x, y, wait, ...]), waits there, then charges the courier.
[Serializable]
public class BehaviorKamikaze : BehaviorEnemySmallVehicle
{
	public override void Control(Game context, Actor actor)
	{
		DM_Actor enemy = actor as DM_Actor;
		Array args = enemy.metaMKActor.metaBehavior.args;
		float speed = context.speedManager.GetSpeed();
		Start(args);
		_shootWait -= speed;
		// Once the wait is over, it moves at a fixed 8 × speed toward +x. The wait is never reset,
		// so the charge does not end.
		enemy.handleMove.x = _shootWait > 0 ? (Arg(args, 0) - enemy.px) * 0.05f * speed : 8 * speed;
	}
}
