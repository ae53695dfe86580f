/*
 * An ObjectFactory for behaviours; DM_BehaviorFactory registers the game's behaviour classes into
 * it.
 */
using System;

[Serializable]
public class BehaviorFactory : ObjectFactory
{
}
