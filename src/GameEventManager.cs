/*
 * Keeps the active objects made by a GameEventFactory.
 */
using System;

[Serializable]
public class GameEventManager : FactoryObjectManager
{
	public GameEventManager(Game context, GameEventFactory factory) : base(context, factory)
	{
	}

	/// <summary>
	/// Destroys the first active object until numActive reaches 0.
	/// </summary>
	public virtual void DestroyAllEventSwitch()
	{
		while (numActive > 0) DestroyFactoryObject(activeFactoryObjects[0]);
	}
}
