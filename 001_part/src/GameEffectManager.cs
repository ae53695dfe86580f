using System;

[Serializable]
public class GameEffectManager : ActorManager
{
	public GameEffectManager(Game context, GameEffectFactory factory) : base(context, factory)
	{
	}

	protected virtual Actor CreateGameEffect(MetaGameEffect metaGameEffect)
	{
		throw new NotImplementedException();
	}

	public virtual void DestroyGameEffect(Actor effect)
	{
		throw new NotImplementedException();
	}

	public virtual GameEffect CreateStaticFx(int animId, int containerId, int x, int y, MetaLayer metaLayer)
	{
		throw new NotImplementedException();
	}

	public virtual GameEffect CreateStaticFx(int animId, int containerId, int x, int y, MetaLayer metaLayer, int frame, bool loop)
	{
		throw new NotImplementedException();
	}
}
