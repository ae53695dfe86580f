using System;

// The boss rule, hovering up and down.
[Serializable]
public class BehaviorHelico : BehaviorBoss
{
	public override void Control(Game context, Actor actor)
	{
		base.Control(context, actor);
		DM_Actor helico = actor as DM_Actor;
		// Set after the boss rule runs, this bobs the helico using GetVascilleOffSet(2, 30).
		helico.jumpOffset = helico.GetVascilleOffSet(2, 30);
	}
}
