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

	public virtual void onConnect()
	{
		throw new NotImplementedException();
	}

	public virtual void onScoreReceived()
	{
		throw new NotImplementedException();
	}

	public virtual void FailTransaction()
	{
		throw new NotImplementedException();
	}

	public virtual void OnLoadEntitlements(String[] a)
	{
		throw new NotImplementedException();
	}

	protected virtual void onItemPurchasedSuccess()
	{
		throw new NotImplementedException();
	}

	protected virtual void afterSavedFiledRetreived()
	{
		throw new NotImplementedException();
	}
}
