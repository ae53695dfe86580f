using System;

[Serializable]
public class BehaviorEnemySmallVehicle : Behavior
{
	public override void Control(Game context, Actor actor)
	{
		throw new NotImplementedException();
	}
}
