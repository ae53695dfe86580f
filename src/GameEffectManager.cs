/*
 * Creates and destroys GameEffect actors through ActorManager; CreateStaticFx builds a meta for
 * the effect of factory id 0 and creates the actor from it.
 */
using System;

[Serializable]
public class GameEffectManager : ActorManager
{
	public GameEffectManager(Game context, GameEffectFactory factory) : base(context, factory)
	{
	}

	protected virtual Actor CreateGameEffect(MetaGameEffect metaGameEffect)
	{
		return CreateActorFromMeta(metaGameEffect);
	}

	public virtual void DestroyGameEffect(Actor effect)
	{
		DestroyActor(effect);
	}

	public virtual GameEffect CreateStaticFx(int animId, int containerId, int x, int y, MetaLayer metaLayer)
	{
		// Frame -1 makes GameEffect.Init call play, and loop true means the effect never destroys
		// itself.
		return CreateStaticFx(animId, containerId, x, y, metaLayer, -1, true);
	}

	public virtual GameEffect CreateStaticFx(int animId, int containerId, int x, int y, MetaLayer metaLayer, int frame, bool loop)
	{
		return (GameEffect)CreateGameEffect(MetaManager.getinstance().CreateMetaGameEffect(0, animId, containerId, x, y, frame, loop, metaLayer));
	}
}
