/*
 * Updates every active enemy each frame unless actors are paused.
 */
using System;

[Serializable]
public class EnemyManager : ActorManager
{
	public EnemyManager(Game context, EnemyFactory factory) : base(context, factory)
	{
	}

	public virtual void Update()
	{
		// Walks from the end, so an enemy leaving the list keeps the others' indices.
		for (int i = numActive - 1; i >= 0; i--)
		{
			Actor enemy = (Actor)activeFactoryObjects[i];
			if (!Actor.paused) enemy.Update(context);
		}
	}

}
