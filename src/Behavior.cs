using System;

/// <summary>
/// Subclasses keep their counters in fields, so one instance steers a single actor.
/// </summary>
[Serializable]
public class Behavior : FactoryObject
{
	// The null behaviour (DM_BehaviorFactory.BEHAVIOR_NULL) steers nothing; the game's behaviours override this.
	public virtual void Control(Game context, Actor actor)
	{
	}
}
