using System;

[Serializable]
public class BehaviorEnemy1 : Behavior
{
	public override void Control(Game context, Actor actor)
	{
		throw new NotImplementedException();
	}
}
