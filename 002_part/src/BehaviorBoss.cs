using System;

[Serializable]
public class BehaviorBoss : Behavior
{
	public override void Control(Game context, Actor actor)
	{
		throw new NotImplementedException();
	}
}
