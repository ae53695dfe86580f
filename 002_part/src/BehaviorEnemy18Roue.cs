using System;

[Serializable]
public class BehaviorEnemy18Roue : Behavior
{
	public override void Control(Game context, Actor actor)
	{
		throw new NotImplementedException();
	}
}
