using System;

[Serializable]
public class BehaviorRaptor : Behavior
{
	public override void Control(Game context, Actor actor)
	{
		throw new NotImplementedException();
	}
}
