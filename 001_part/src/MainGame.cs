using System;

[Serializable]
public class MainGame : MovieClip
{
	protected Game _game;
	protected AnimationManager _animMgr;
	protected Jukebox _jukeBox;
	protected ScreenManager _screenMgr;
	protected PhysicManager _physicMgr;
	protected GameManagers _gameManagers;
	protected MetaGame _metaGame;

	public virtual Game game
	{
		get { return _game; }
	}

	protected virtual void CreateManagers()
	{
		throw new NotImplementedException();
	}

	public virtual void Init()
	{
		throw new NotImplementedException();
	}

	public virtual void AfterIntro()
	{
		throw new NotImplementedException();
	}

	public virtual void LaunchGame(MetaLevel metaLevel)
	{
		throw new NotImplementedException();
	}

	public virtual void LevelLoaded(bool createHero)
	{
		throw new NotImplementedException();
	}

	public virtual void ClearAllCaches()
	{
		throw new NotImplementedException();
	}

	public virtual void Destroy()
	{
		throw new NotImplementedException();
	}

	// The store's, the scores' and the publisher plug-in's hooks: the game's main overrides those it needs.
	public virtual void onConnect()
	{
	}

	public virtual void onScoreReceived()
	{
	}

	// Buys the item from the store: paid, onItemPurchasedSuccess; refused, FailTransaction.
	public virtual void Purchase(MetaExternalPremiumItem item)
	{
		if (ExternalAPIManager.getpremiumAPI().Purchase(item))
		{
			onItemPurchasedSuccess();
		}
		else
		{
			FailTransaction();
		}
	}

	public virtual void FailTransaction()
	{
	}

	public virtual void OnLoadEntitlements(String[] a)
	{
	}

	protected virtual void onItemPurchasedSuccess()
	{
	}

	protected virtual void afterSavedFiledRetreived()
	{
		throw new NotImplementedException();
	}
}
