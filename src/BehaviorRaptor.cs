using System;
using Array = UnityScript.Lang.Array;

// Runs at x (args [x, y, wait, ...]); every wait frames it rushes the courier and bites him within reach, then runs back.
[Serializable]
public class BehaviorRaptor : BehaviorEnemySmallVehicle
{
	public override void Control(Game context, Actor actor)
	{
		DM_Actor enemy = actor as DM_Actor;
		Array args = enemy.metaMKActor.metaBehavior.args;
		float speed = context.speedManager.GetSpeed();
		Actor hero = context.GetPlayer1();
		Start(args);
		_shootWait -= speed;
		bool rush = _shootWait <= 0 && hero != null;
		// While rushing, it aims 150 short of the courier.
		enemy.handleMove.x = ((rush ? hero.px - 150 : Arg(args, 0)) - enemy.px) * 0.08f * speed;
		enemy.handleShoot = rush && hero.px - enemy.px <= 200 && enemy.canShoot;
		// The wait restarts only on a bite, so a miss keeps it rushing. With the hero at 500 and
		// the raptor at 320, they are 180 apart, which counts as a bite.
		if (enemy.handleShoot) _shootWait = Arg(args, 2);
	}
}
