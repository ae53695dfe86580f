using System;

[Serializable]
public class BehaviorEnemySmallVehicleBoss1 : Behavior
{
	public override void Control(Game context, Actor actor)
	{
		throw new NotImplementedException();
	}
}
