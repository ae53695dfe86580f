/*
 * An ActorManager for items that adds only its constructor.
 */
using System;

[Serializable]
public class ItemManager : ActorManager
{
	public ItemManager(Game context, ItemFactory factory) : base(context, factory)
	{
	}

}
