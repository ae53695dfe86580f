/*
 * Entry object of the game: it builds every manager, starts the first level behind the title
 * screen, and hosts static helpers for message boxes, analytics events, ads and the back button.
 * CreateManagers creates _game, which Init, AfterIntro and LaunchGame all rely on. Init loads
 * level and dialog data, selects save slot 0 and runs AfterIntro, then wires the store, ads and
 * plugin objects for the market target. LaunchGame loads a level directly when the game is not
 * initialized; otherwise it tears the current game down and calls itself again through a callback.
 */
using System;

using Boo.Lang.Runtime;

using UnityEngine;

using Object = UnityEngine.Object;

[System.Serializable]
public class DM_Main : MainGame
{
	/// <summary>
	/// Set by the constructor; getinstance returns the most recently built instance.
	/// </summary>
	[System.NonSerialized]
	private static DM_Main _instance;

	private MovieClip _screens;
	
	[System.NonSerialized]
	public static WellaTecsNetworkAdsController diffAdsNetwork;
	
	[System.NonSerialized]
	public static UnityEngine.GameObject dgPluginObj;
	
	[System.NonSerialized]
	public static DGPlugin dgPlugin;
	
	/// <summary>
	/// Adapts a lambda to Boo's ICallable so it can be wrapped in a Callback; Call passes the
	/// argument array straight through.
	/// </summary>
	private sealed class CallableMethod : Boo.Lang.ICallable
	{
		private readonly Func<object[], object> _method;
		
		public CallableMethod(Func<object[], object> method)
		{
			_method = method;
		}
		
		public object Call(object[] args)
		{
			return _method(args);
		}
	}
	
	public DM_Main()
	{
		this._screens = new MovieClip();
		DM_Main._instance = this;
		// The screens container is a child from the start; the game is later inserted at index 0
		// so it sits beneath the screens.
		this.addChild(this._screens);
	}

	protected override void CreateManagers()
	{
		this._game = new DM_Game(this);
		TextFactory.CreateInstance(new DM_TextFactory());
		_animMgr = new AnimationManager(new DM_AnimationFactory());
		_jukeBox = new Jukebox(new DM_SfxFactory());
		_screenMgr = new ScreenManager(this, _screens, new DM_ScreenFactory(), _game);
		_physicMgr = new PhysicManager(_game, new PhysicFactory());
		new FileManager(this, new DM_GameProgressFactory(), 1, "Game");
		_gameManagers = new GameManagers(new DM_AmmoManager(_game, new DM_AmmoFactory()), new DM_BehaviorManager(_game, new DM_BehaviorFactory()), new DM_GameEffectManager(_game, new DM_GameEffectFactory()), new DM_EnemyManager(_game, new DM_EnemyFactory()), new LevelEventManager(_game, new DM_LevelEventFactory()), new DM_HeroManager(_game, new DM_HeroFactory()), new DM_ItemManager(_game, new DM_ItemFactory()), new DM_MetaManager(_game, new DM_MetaFactory()), new SpeedManager(), new SK_WeaponManager(_game, new SK_WeaponFactory()), new TeamFactory());
		// Stage size is 1024x768 widened by both side offsets, e.g. a right offset of 64 gives a
		// width of 1152.
		int xx = 1024 + ResolutionManager.GetXOffsetRight() * 2;
		int yy = 768 + ResolutionManager.GetYOffsetDown() * 2;
		Debug.Log((((xx) + ("/")) + yy));
		this._metaGame = MetaManager.getinstance().CreateMetaGame(xx, yy);
		_metaGame.debug = false;
		// The manager set is attached to the meta game before _game.Init receives it.
		_metaGame.gameManagers = _gameManagers;
		_game.Init(_metaGame);
		this.addChildAt(_game, 0);
		DM_Debug.Init(_game);
		_game.camera.SetEase(0.050f, 0.050f, 0.085f);
	}

	public override void Init()
	{
		base.Init();
		AllMetaLevels.Init(_game);
		MetaDialogEnum.Init();
		// Slot 0 is selected before AfterIntro launches a level.
		FileManager.getinstance().SelectGameProgress(FileManager.getinstance().GetGameProgress(0));
		AfterIntro();
		String deviceID = "devidID";
		IPremiumAPIController config = new InAppStoreController();
		UnityEngine.GameObject prefab = null;
		// Only the two market targets named here set up the premium API, ads controller and plugin
		// prefab. Any other target leaves prefab null and does not assign diffAdsNetwork or
		// dgPlugin.
		if(((DM_VersionInfo.marketTarget == DM_VersionInfo.MARKET_AMAZON)))
		{
			ExternalAPIManager.SetPremiumAPI(config);
			config.Connect(this, null, null);
			diffAdsNetwork = new WellaTecsNetworkAdsController("amazon", "com.evretor.deliveryman", deviceID);
			prefab = UnityEngine.Resources.Load("DGPluginAmazon") as UnityEngine.GameObject;
		}
		else if((DM_VersionInfo.marketTarget == DM_VersionInfo.MARKET_GOOGLE_PLAY))
		{
			ExternalAPIManager.SetPremiumAPI(config);
			config.Connect(this, null, null);
			diffAdsNetwork = new WellaTecsNetworkAdsController("googleplay", "com.evretor.deliveryman", deviceID);
			prefab = UnityEngine.Resources.Load("DGPlugin") as UnityEngine.GameObject;
		}
		// A UnityEngine.Object converts to false when it is null or destroyed, so a failed
		// Resources.Load skips the plugin setup.
		if((bool)prefab!=false)
		{
			dgPluginObj = UnityEngine.Object.Instantiate(prefab) as UnityEngine.GameObject;
			DGPlugin dGPlugin1 = (DGPlugin)dgPluginObj.GetComponent(typeof(DGPlugin));
			dgPlugin = dGPlugin1;
			// The handler is attached before LoadEntitlements, so the event cannot fire without a
			// listener.
			dgPlugin.OnEntitlementsLoaded += new DGPluginEntitlementEvent(this.OnLoadEntitlements);
			dgPlugin.LoadEntitlements();
		}

		Record("Num Sessions");
	}

	public override void onConnect()
	{
	}
	
	public override void onScoreReceived()
	{
	}
	
	public override void FailTransaction()
	{
		ShowMsgBox(DM_TextFactory.ID_INAPP_FAILED);
		ScreenManager.getinstance().RefreshAll();
	}
	
	public override void OnLoadEntitlements(String[] a)
	{
	}

	public static void ShowInterstitial()
	{
		Debug.Log("ShowInterstitial ");
		// Only the MARKET_GOOGLE_PLAY target shows interstitials; MARKET_AMAZON and any other
		// target do nothing.
		if(((DM_VersionInfo.marketTarget == DM_VersionInfo.MARKET_AMAZON)))
		{
			return;
		}
		else if((DM_VersionInfo.marketTarget == DM_VersionInfo.MARKET_GOOGLE_PLAY))
		{
			diffAdsNetwork.Showinterstitial(null, null);
		}
	}
	
	public static void ShowMoreGames()
	{
		Debug.Log("ShowMoreGames ");
		// Needs dgPlugin, which Init assigns only when a plugin prefab loaded.
		dgPlugin.ShowMoreGames();
	}
	
	public static void OnEndFlurrySession()
	{
		FlurryAndroid.onEndSession();
	}
	
	public static void Record(String record)
	{
		FlurryAndroid.logEvent(record, false);
	}

	protected override void onItemPurchasedSuccess()
	{
		Debug.Log("onItemPurchasedSuccess ");
		// Each item is checked on its own and adds its cash amount. The message, save and screen
		// refresh follow whatever matched.
		if(((ExternalAPIManager.getpremiumAPI().IsLastItemPurchased(MetaExternalItemEnum.META_GOLD1))))
		{
			DM_GameProgress.getgameProgess().metaProgress.cash = (DM_GameProgress.getgameProgess().metaProgress.cash + 4000);
			GiftizController.RegisterInApp(1);
		}
		
		if(((ExternalAPIManager.getpremiumAPI().IsLastItemPurchased(MetaExternalItemEnum.META_GOLD2))))
		{
			DM_GameProgress.getgameProgess().metaProgress.cash = (DM_GameProgress.getgameProgess().metaProgress.cash + 10000);
			GiftizController.RegisterInApp(2);
		}
		
		if(((ExternalAPIManager.getpremiumAPI().IsLastItemPurchased(MetaExternalItemEnum.META_GOLD3))))
		{
			DM_GameProgress.getgameProgess().metaProgress.cash = (DM_GameProgress.getgameProgess().metaProgress.cash + 22500);
			GiftizController.RegisterInApp(4);
		}
		
		if(((ExternalAPIManager.getpremiumAPI().IsLastItemPurchased(MetaExternalItemEnum.META_GOLD4))))
		{
			DM_GameProgress.getgameProgess().metaProgress.cash = (DM_GameProgress.getgameProgess().metaProgress.cash + 40000);
			GiftizController.RegisterInApp(6);
		}

		if(((ExternalAPIManager.getpremiumAPI().IsLastItemPurchased(MetaExternalItemEnum.META_GOLD5))))
		{
			DM_GameProgress.getgameProgess().metaProgress.cash = (DM_GameProgress.getgameProgess().metaProgress.cash + 100000);
			GiftizController.RegisterInApp(10);
		}
		
		ShowMsgBox(DM_TextFactory.ID_INAPP_SUCCESS);
		FileManager.getinstance().SaveToExternalAPI();
		ScreenManager.getinstance().RefreshAll();
	}

	public override void AfterIntro()
	{
		DM_Game game = this._game as DM_Game;
		Debug.Log("AfterIntro Init");
		// Builds the in-game objects, shows the title screen idle, and launches the level screen
		// level behind it.
		game.CreateInGame();
		TitleScreen title = ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_TITLE_SCREEN, true, false) as TitleScreen;
		title.Idle();
		LaunchGame(AllMetaLevels.LevelScreen);
		Debug.Log("AfterIntro End");
	}

	protected override void afterSavedFiledRetreived()
	{
		base.afterSavedFiledRetreived();
		FileManager.getinstance().SelectGameProgress(FileManager.getinstance().GetGameProgress(0));
	}

	public override void LaunchGame(MetaLevel metaLevel)
	{
		Debug.Log("launch game ");
		// Fresh start: caches are cleared and the level is loaded. LevelLoaded receives createHero
		// as levelEventId != 1, so level event 1 loads with a hidden hero.
		if(!_game.isInit)
		{
			ClearAllCaches();
			_game.LoadLevel(metaLevel, new Callback(new CallableMethod(args => { LevelLoaded((bool)args[0]); return null; }), this, new bool[] { metaLevel.levelEventId != 1 }), null);
		}
		else
		{
			Debug.Log("remove house ads");
			// Otherwise the scene objects named housead and shop are removed and the game is torn
			// down. The callback then re-enters LaunchGame with the same level.
			Object.Destroy(GameObject.Find("housead"));
			Object.Destroy(GameObject.Find("shop"));
			(this._game as DM_Game).DestroyAndCall(new Callback(new CallableMethod(args => { LaunchGame((MetaLevel)args[0]); return null; }), this, new MetaLevel[] { metaLevel }));
		}
	}

	public override void LevelLoaded(bool createHero)
	{
		Debug.Log("LevelLoaded ");
		MetaMKActor metaHero = (_game.heroManager as DM_HeroManager).CreateMetaHero(DM_GameProgress.getgameProgess().metaProgress.metaHero, 0, 0);
		Actor actor = _game.AddPlayerFromMeta(metaHero, true);
		// Re-adds the game at index 0 to keep it beneath the screens.
		this.addChildAt(_game, 0);
		if(!createHero)
		{
			// The player is still created, but hidden, when createHero is false.
			actor.animationContainer.visible = false;
		}
	}

	public static void ShowMsgBox(int msgId)
	{
		// Defaults: no callbacks, text size 24 and the auto box type.
		DM_Main.ShowMsgBox(msgId, null, null, 24, QuestionBoxScreen.TYPE_AUTO);
	}

	public static void ShowMsgBox(int msgId, Callback yesCallback)
	{
		DM_Main.ShowMsgBox(msgId, yesCallback, null, 24, QuestionBoxScreen.TYPE_AUTO);
	}

	public static void ShowMsgBox(int msgId, Callback yesCallback, Callback noCallback, int size, int typeMsg)
	{
		var msgScreen = ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_MSGBOX_SCREEN, false, true) as QuestionBoxScreen;
		msgScreen.InitMsgBox(msgId, yesCallback, noCallback, size, typeMsg);
	}

	public static void ShowMsgBoxFromString(String msgText, Callback yesCallback, Callback noCallback)
	{
		QuestionBoxScreen msgScreen = ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_MSGBOX_SCREEN) as QuestionBoxScreen;
		msgScreen.InitMsgBoxWithString(msgText, yesCallback, noCallback);
	}

	public static void PlayRollOverSound(FlashEvent e)
	{
	}

	public static void PlayOkSound(FlashEvent e)
	{
	}

	public static void PlayCancelSound(FlashEvent e)
	{
	}
	
	private void handleUnload(UnityEngine.Event e)
	{
		Destroy();
	}

	public static DM_Main getinstance()
	{
		return DM_Main._instance;
	}
	
	public static void OnBackAndroid()
	{
		TitleScreen titleScreen = null;
		CreditScreen creditScreen = null;
		MissionScreen missionScreen = null;
		MenuTopScreen menuTopScreen = null;
		DialogScreen dialogScreen = null;
		QuestionBoxScreen qbScreen = null;
		AbortPopScreen abortPopScreen = null;
		AchievementScreen achievementScreen = null;
		MissionFailedScreen missionFailedScreen = null;
		MissionCompletedScreen missionCompletedScreen = null;
		DeliveryPointScreen deliveryScreen = null;
		FlashScreen screen = null;
		
		// Records the first active screen of each type; the chain below then handles back for the
		// highest-priority screen found.
		for (int i = 0; i < ScreenManager.getinstance().numActive; i++)
		{
			screen = ScreenManager.getinstance().activeFactoryObjects[i] as FlashScreen;
			if(RuntimeServices.EqualityOperator(titleScreen, null)) titleScreen = screen as TitleScreen;
			if(RuntimeServices.EqualityOperator(creditScreen, null)) creditScreen = screen as CreditScreen;
			if(RuntimeServices.EqualityOperator(missionScreen, null)) missionScreen = screen as MissionScreen;
			if(RuntimeServices.EqualityOperator(menuTopScreen, null)) menuTopScreen = screen as MenuTopScreen;
			if(RuntimeServices.EqualityOperator(dialogScreen, null)) dialogScreen = screen as DialogScreen;
			if(RuntimeServices.EqualityOperator(qbScreen, null)) qbScreen = screen as QuestionBoxScreen;
			if(RuntimeServices.EqualityOperator(abortPopScreen, null)) abortPopScreen = screen as AbortPopScreen;
			if(RuntimeServices.EqualityOperator(achievementScreen, null)) achievementScreen = screen as AchievementScreen;
			if(RuntimeServices.EqualityOperator(missionFailedScreen, null)) missionFailedScreen = screen as MissionFailedScreen;
			if(RuntimeServices.EqualityOperator(missionCompletedScreen, null)) missionCompletedScreen = screen as MissionCompletedScreen;
			if(RuntimeServices.EqualityOperator(deliveryScreen, null)) deliveryScreen = screen as DeliveryPointScreen;
		}
		// Priority order is delivery, failed, completed, achievement, abort popup, question box,
		// dialog, mission, credits, title, top menu, then in-game pause. A matched screen that is
		// not in STATE_IDLE swallows the press.
		if(deliveryScreen != null)
		{
			if(deliveryScreen.state != FlashScreen.STATE_IDLE) return;
			deliveryScreen.onBack(null);
		}
		else if(missionFailedScreen != null)
		{
			if(missionFailedScreen.state != FlashScreen.STATE_IDLE)return;
			missionFailedScreen.onClickBack(null);
		}
		else if(missionCompletedScreen != null)
		{
			if(missionCompletedScreen.state != FlashScreen.STATE_IDLE)return;
			missionCompletedScreen.onClickBack(null);
		}
		else if(achievementScreen != null)
		{
			if(achievementScreen.state != FlashScreen.STATE_IDLE)return;
			achievementScreen.onClickBack(null);
		}
		else if(abortPopScreen != null)
		{
			if(abortPopScreen.state != FlashScreen.STATE_IDLE)return;
			// While an abort popup is open, a question box is answered yes; without a question box
			// the popup aborts.
			if(qbScreen != null)
			{
				if(qbScreen.state != FlashScreen.STATE_IDLE)return;
				qbScreen.onYes(null);
			}
			else abortPopScreen.onAbort(null);
		}
		else if(qbScreen != null)
		{
			if(qbScreen.state != FlashScreen.STATE_IDLE)return;
			// A question box with no abort popup is answered no.
			qbScreen.onNo(null);
		}
		else if(dialogScreen != null)
		{
			if (dialogScreen.state != FlashScreen.STATE_IDLE) return;
			dialogScreen.onClickNext(null);
		}
		else if(missionScreen != null)
		{
			if(missionScreen.state != FlashScreen.STATE_IDLE)return;
			missionScreen.onClickBack(null);
		}
		else if(creditScreen != null)
		{
			if (creditScreen.state != FlashScreen.STATE_IDLE) return;
			creditScreen.onClickBack(null);
		}
		else if(titleScreen != null)
		{
			if(titleScreen.state != FlashScreen.STATE_IDLE) return;
			// Back on the title screen quits the application.
			Application.Quit();
			Debug.Log("Quit!");
		}
		else if(menuTopScreen != null)
		{
			if(menuTopScreen.state != FlashScreen.STATE_IDLE) return;
			menuTopScreen.onClickQuit(null);
		}
		else
		{
			// When no known screen is active, back pauses a game that has started and is not yet
			// completed.
			if(DM_Game.instance.started && !DM_Game.instance.completed)
				DM_Game.instance.ingame.onClickPause(null);
		}
	}
}
