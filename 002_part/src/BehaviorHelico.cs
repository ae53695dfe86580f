using System;

[Serializable]
public class BehaviorHelico : Behavior
{
	public override void Control(Game context, Actor actor)
	{
		throw new NotImplementedException();
	}
}
