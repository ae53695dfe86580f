using System;

[Serializable]
public abstract class MainGame : MovieClip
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

	protected abstract void CreateManagers();

	// The managers are made once the main is on the stage.
	public virtual void Init()
	{
		// Each call runs CreateManagers again, so Init belongs once per main.
		CreateManagers();
	}

	public abstract void AfterIntro();

	public abstract void LaunchGame(MetaLevel metaLevel);

	public abstract void LevelLoaded(bool createHero);

	// The renderer's cached GameObjects are freed after this frame's draw.
	public virtual void ClearAllCaches()
	{
		PrefabManager.getInstance().ClearCache();
	}

	public virtual void Destroy()
	{
		// _game must be set before Destroy, or this line throws before the clip is removed.
		_game.DestroyAfterUpdate();
		Utils.LazyRemoveFromParent(this);
	}

	// The store's, the scores' and the publisher plug-in's hooks.
	public abstract void onConnect();

	public abstract void onScoreReceived();

	// Buys the item from the store: paid, onItemPurchasedSuccess; refused, FailTransaction.
	public virtual void Purchase(MetaExternalPremiumItem item)
	{
		// The store's answer is read here at once, so exactly one of the two hooks runs per call.
		if (ExternalAPIManager.getpremiumAPI().Purchase(item))
		{
			onItemPurchasedSuccess();
		}
		else
		{
			FailTransaction();
		}
	}

	public abstract void FailTransaction();

	public abstract void OnLoadEntitlements(String[] a);

	protected abstract void onItemPurchasedSuccess();

	// The saved file came back from the external API: the game in memory is let go, the subclass selects the one read again.
	protected virtual void afterSavedFiledRetreived()
	{
		FileManager.getinstance().SelectGameProgress(null);
	}
}
