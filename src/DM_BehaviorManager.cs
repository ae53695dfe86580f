/*
 * A BehaviorManager that adds nothing of its own; it passes the game context and behaviour factory
 * to its base.
 */
using System;

[Serializable]
public class DM_BehaviorManager : BehaviorManager
{
	public DM_BehaviorManager(Game context, BehaviorFactory behaviorFactory) : base(context, behaviorFactory)
	{
	}
}
