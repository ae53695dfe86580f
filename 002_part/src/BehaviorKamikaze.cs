using System;

[Serializable]
public class BehaviorKamikaze : Behavior
{
	public override void Control(Game context, Actor actor)
	{
		throw new NotImplementedException();
	}
}
