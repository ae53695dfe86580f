/*
 * Reuses the small enemy vehicle view, passing its container unchanged.
 */
using System;

[Serializable]
public class EnemyBoss1View : EnemySmallVehicleView
{
	public EnemyBoss1View(ActorAnimationContainer animationContainer) : base(animationContainer)
	{
	}
}
