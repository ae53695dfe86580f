using System;
using Array = UnityScript.Lang.Array;

// The boss comes to x (args [x, y, frameWait]), shields itself with its ricochet circles between attacks and attacks every frameWait frames.
[Serializable]
public class BehaviorBoss : BehaviorEnemySmallVehicle
{
	public override void Control(Game context, Actor actor)
	{
		EnemyBoss boss = actor as EnemyBoss;
		Array args = boss.metaMKActor.metaBehavior.args;
		float speed = context.speedManager.GetSpeed();
		Start(args);
		// This moves px directly by 2% of the gap per frame, so 100 away at speed 1 closes by 2.
		boss.px += (Arg(args, 0) - boss.px) * 0.02f * speed;
		if (!boss.bossView.isAttacking) boss.BossAddCol();
		// args[2] is required. No shot fires during an attack, and the shield wait is not used.
		boss.handleShoot = Wait(ref _shootWait, Arg(args, 2), speed, boss.canShoot && !boss.bossView.isAttacking);
	}
}
