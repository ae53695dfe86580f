/*
 * Drives one play session on top of Game. It registers itself as the static instance, and it lays
 * a flat floor line at the first player's height when a level loads. Each frame it steps the
 * cursor and a delayed thug spawn. It also routes a finished, failed or aborted level to its
 * screen. LevelLoaded clears _started and _completed, and these latch StartLevel and the three
 * ending methods. Cash and kills go to the shared MetaGameProgress, where thresholds award
 * trophies. DestroyAndCall stores a callback that Update runs once isInit turns false.
 */
using UnityScript.Lang;

using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using Array = UnityScript.Lang.Array;

[Serializable]
public class DM_Game : Game  {
	[NonSerialized]
	public static DM_Game instance;
	
	[NonSerialized]
	public static Array KEYS_OK = new Array(new object[] { Keyboard.ENTER, Keyboard.SPACE, 90, 75, 88, 76 });
	
	[NonSerialized]
	public static Array KEYS_CANCEL = new Array(new object[] { Keyboard.BACKSPACE });
	
	[NonSerialized]
	public static Array KEYS_JUMP = new Array(new object[] { 90, 75 });
	
	[NonSerialized]
	public static Array KEYS_SHOOT = new Array(new object[] { 88, 76 });
	
	[NonSerialized]
	public static Array KEYS_LEFT = new Array(new object[] { 37, 65 });
	
	[NonSerialized]
	public static Array KEYS_RIGHT = new Array(new object[] { 39, 68 });
	
	[NonSerialized]
	public static Array KEYS_UP = new Array(new object[] { 38, 87 });
	
	[NonSerialized]
	public static Array KEYS_DOWN = new Array(new object[] { 40, 83 });
	
	[NonSerialized]
	public static Array KEYS_PAUSE = new Array(new object[] { 80, 79 });
	
	private DM_Main _main;
	
	private IngameScreen _ingame;
	
	private Callback _afterDestroy;
	
	private bool _started;
	
	private bool _completed;
	
	private DialogScreen _dialogScreen;
	
	private CursorManager _cursorManager;
	
	/// <summary>
	/// Created on the first level load and reused afterwards; each LevelLoaded moves it to the
	/// player's height and adds it to actionLayer again.
	/// </summary>
	private Line _floorLine;
	
	/// <summary>
	/// Non-null only between Add2ndFloor and remove2ndFloor; null means no second floor.
	/// </summary>
	private Line _floorLine2;
	
	/// <summary>
	/// Non-null only between AddRicochetFloor and RemoveRicochetFloor.
	/// </summary>
	private Line _ricochetLine;
	
	/// <summary>
	/// Gains _floorLine once, on the first load, and _floorLine2 on each Add2ndFloor;
	/// remove2ndFloor takes the latter out.
	/// </summary>
	private LineArray _floorArray = new LineArray();
	
	/// <summary>
	/// While set, Update counts calls in _enemyBoss1Counter until the delayed thugs are created.
	/// </summary>
	private bool _createEnemyBoss1;
	
	private double _enemyBoss1Counter;
	
	public DM_Game(DM_Main main)
	{
		_main = main;
		_cursorManager = new CursorManager(main.stage);
		_createEnemyBoss1 = false;
		_enemyBoss1Counter = 0;
		instance = this;
	}

	public override void Init(MetaGame metaGame)
	{
		base.Init(metaGame);
		_cursorManager.defaultAnimId = DM_AnimationFactory.ID_CURSOR_CROSSHAIR;
		_cursorManager.SwitchToDefault();
	}
	
	public virtual void CreateInGame()
	{
		Debug.Log("CreateInGame Start");
		_ingame = ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_INGAME_SCREEN, false, true) as IngameScreen;
		Debug.Log("CreateInGame End");
	}
	
	public virtual void CreateDelay5()
	{
		// Arming again while already armed does not reset the counter, so the spawn keeps its
		// original timing.
		_createEnemyBoss1 = true;
	}
	
	private TutoScreen _tutoScreen;
	
	public virtual void ShowTuto()
	{
		// Only one tutorial screen is kept. Cash, kills, pause and abort all go through HideTuto,
		// which closes it and clears the field.
		if (_tutoScreen == null)
		{
			_tutoScreen = ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_TUTO_SCREEN) as TutoScreen;
		}
	}
	
	public virtual void HideTuto()
	{
		if (_tutoScreen != null)
		{
			_tutoScreen.Close(true);
			_tutoScreen = null;
		}
	}
	
	public override void Update()
	{
		// The counter runs before the pause check, so paused frames count too. After CreateDelay5,
		// the 150th Update creates the thugs and disarms the spawn.
		if (_createEnemyBoss1)
		{
			_enemyBoss1Counter++;
			if (_enemyBoss1Counter >= 150)
			{
				_enemyBoss1Counter = 0;
				_createEnemyBoss1 = false;
				((DM_EnemyManager)enemyManager).CreateThugs5();
			}
		}
		_cursorManager.Update(this);
		// Escape is polled before the pause check, so the back action also works while paused.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			DM_Main.OnBackAndroid();
		}
		if (paused)
		{
			return;
		}
		base.Update();
		// After teardown, the stored callback runs once and is cleared, and the level event's
		// gradient step is skipped.
		if (!isInit)
		{
			if (_afterDestroy != null)
			{
				_afterDestroy.DoCallback();
				_afterDestroy = null;
			}
			return;
		}
		((DM_LevelEvent)levelEventManager.GetCurrentLevelEvent()).PlaceGradient();
	}
	
	public virtual void CloseAllScreen()
	{
		// Dialog screens are closed through their own Close, while pause screens are removed
		// directly from the manager.
		for (int i = 0; i < ScreenManager.getinstance().numActive; i++)
		{
			DialogScreen d = ScreenManager.getinstance().activeFactoryObjects[i] as DialogScreen;
			PauseScreen p = ScreenManager.getinstance().activeFactoryObjects[i] as PauseScreen;
			if (d != null)
			{
				d.Close(true);
			}
			if (p != null)
			{
				ScreenManager.getinstance().RemoveScreen(p);
			}
		}
	}
	
	public virtual void AddCash(double n)
	{
		// The combo bonus is 5% of n per combo point, floored, and the cargo modifier then scales
		// the sum. With 40 combo points and n = 10 the bonus is floor(20) = 20, giving 30. A
		// modifier of 0.5 then makes 45, rounded and added as int.
		float cash = (((float)(System.Math.Floor((float)(ingame.nbComboPoint * 0.05f * n)) + n)));
		float modifier = (((float)GameConstants.GetCashModifier(((Hero)GetPlayer1()).metaHero.metaPerso.metaInventory.equippedCargo.id)));
		cash += cash * modifier;
		cash = Mathf.Round(cash);
		metaGameProgess.cash += (((int)(cash)));
		HideTuto();
	}
	
	public virtual void AddKill()
	{
		metaGameProgess.kills = metaGameProgess.kills + 1;
		// Each threshold is tested on every call, so once kills reach 100, BestowAchievement is
		// requested again on each later kill for every threshold already passed.
		if (metaGameProgess.kills >= 100)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_14);
		}
		if (metaGameProgess.kills >= 500)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_15);
		}
		if (metaGameProgess.kills >= 1000)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_16);
		}
		if (metaGameProgess.kills >= 1500)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_17);
		}
		if (metaGameProgess.kills >= 2500)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_18);
		}
		HideTuto();
	}
	
	// A mission completed, its ranks saved: the trophies of levels 10 to 40 and of the game completed, then those of the ranks.
	public virtual void AddMissionCompleted()
	{
		MetaStoryProgress story = metaGameProgess.metaStory;
		if (story.GetMission(9).completed)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_9);
		}
		if (story.GetMission(19).completed)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_10);
		}
		if (story.GetMission(29).completed)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_11);
		}
		if (story.GetMission(39).completed)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_12);
		}
		if (story.GetMission(MetaStoryProgress.NUM_MISSION - 1).completed)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_13);
		}
		if (numComboRank >= 10)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_19);
		}
		if (numComboRank >= 25)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_20);
		}
		if (numComboRank >= MetaStoryProgress.NUM_MISSION)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_21);
		}
		if (numHeadShotRank >= 10)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_22);
		}
		if (numHeadShotRank >= 25)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_23);
		}
		if (numHeadShotRank >= MetaStoryProgress.NUM_MISSION)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_24);
		}
		if (numComboRank >= MetaStoryProgress.NUM_MISSION && numHeadShotRank >= MetaStoryProgress.NUM_MISSION)
		{
			AchievementManager.getinstance().BestowAchievement(MetaTrophyEnum.TROPHY_25);
		}
	}
	
	public virtual int numComboRank
	{
		get
		{
			return metaGameProgess.metaStory.numComboRank;
		}
	}

	public virtual int numHeadShotRank
	{
		get
		{
			return metaGameProgess.metaStory.numHeadShotRank;
		}
	}

	public virtual void DestroyAndCall(Callback c)
	{
		// The callback is stored before DestroyAfterUpdate, so Update can run it once isInit
		// becomes false.
		_afterDestroy = c;
		DestroyAfterUpdate();
	}
	
	protected override void Destroy()
	{
		// The floor lines come off actionLayer before base.Destroy, and DM_Main's caches are
		// cleared only after it.
		if (actionLayer != null)
		{
			actionLayer.RemoveLine(_floorLine);
		}
		if (actionLayer != null && _floorLine2 != null)
		{
			actionLayer.RemoveLine(_floorLine2);
		}
		base.Destroy();
		_main.ClearAllCaches();
	}
	
	protected override void LevelLoaded(Callback c)
	{
		Debug.Log("load level");
		base.LevelLoaded(c);
		// Clearing both latches lets StartLevel and the ending methods act again for the new
		// level.
		_started = false;
		_completed = false;
		if (_floorLine == null)
		{
			// A flat line from x -2000 to 2000 at the player's py, built only on the first load.
			_floorLine = PhysicManager.getinstance().CreateLine(-2000, 2000, GetPlayer1().py, GetPlayer1().py, false, false);
			_floorArray.push(_floorLine);
		}
		// On every load both ends follow the player's current py, and ReInit is called after the
		// change.
		_floorLine.y1 = _floorLine.y2 = GetPlayer1().py;
		_floorLine.ReInit();
		actionLayer.AddLine(_floorLine);
		GC.Collect();
		DM_Main.Record("Num Plays");
		RefreshQuality();
	}
	
	public virtual void PauseGame()
	{
		Debug.Log("PauseGame");
		// Returns at once when paused, so a second call does not show another pause screen.
		if (paused)
		{
			return;
		}
		ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_PAUSE_SCREEN);
		HideTuto();
	}
	
	private void onFocusOut(Event @event)
	{
		if (paused)
		{
		}
	}
	
	public virtual void RefreshQuality()
	{
		if (!levelEditorMode)
		{
			Array layers = levelManager.GetAllLayers();
		}
	}
	
	public virtual void Add2ndFloor()
	{
		// Returns when the line exists, so repeated calls add only one second floor.
		if (_floorLine2 != null)
		{
			return;
		}
		// Created at y 100, then both ends are set to 0 before ReInit, so the floor sits at height
		// 0.
		_floorLine2 = PhysicManager.getinstance().CreateLine(-2000, 2000, 100, 100, false, false);
		_floorLine2.y1 = _floorLine2.y2 = 0;
		_floorLine2.ReInit();
		actionLayer.AddLine(_floorLine2);
		_floorArray.push(_floorLine2);
	}
	
	public virtual void remove2ndFloor()
	{
		if (_floorLine2 == null)
		{
			return;
		}
		_floorArray.RemoveObject(_floorLine2);
		actionLayer.RemoveLine(_floorLine2);
		_floorLine2 = null;
	}

	public virtual void AddRicochetFloor()
	{
		_ricochetLine = PhysicManager.getinstance().CreateLine(-2000, 2000, 100, 100, false, false);
		_ricochetLine.y1 = _ricochetLine.y2 = 0;
		_ricochetLine.ReInit();
		actionLayer.AddLine(_ricochetLine);
		// Actor collisions are refreshed after both adding and removing this line.
		UpdateAllActorColision();
	}
	
	public virtual void RemoveRicochetFloor()
	{
		if (_ricochetLine == null)
		{
			return;
		}
		actionLayer.RemoveLine(_ricochetLine);
		_ricochetLine = null;
		UpdateAllActorColision();
	}
	
	public virtual void StartLevel()
	{
		Debug.Log("StartLevel");
		Debug.Log("remove house ads");
		// The house ad and shop objects are destroyed on every call. Only the music choice and
		// ingame.Refresh are latched by _started.
		UnityEngine.Object.Destroy(GameObject.Find("housead"));
		UnityEngine.Object.Destroy(GameObject.Find("shop"));
		if (_started)
		{
			return;
		}
		_started = true;
		// Picks either in-game track with equal odds.
		Jukebox.getinstance().FadeToMusic(Math.random() < 0.5 ? DM_SfxFactory.ID_MUSIC_INGAME1 : DM_SfxFactory.ID_MUSIC_INGAME2);
		ingame.Refresh();
	}
	
	public virtual bool AllEnemyDead()
	{
		return enemyActive <= 0;
	}
	
	public virtual void FinishLevel()
	{
		Debug.Log("finished level");
		// Counts wins in PlayerPrefs. The fifth win sets saletime to 600 seconds past the current
		// Unix time and resets the count.
		PlayerPrefs.SetInt("nsalewin", PlayerPrefs.GetInt("nsalewin") + 1);
		if (PlayerPrefs.GetInt("nsalewin") > 4)
		{
			PlayerPrefs.SetInt("saletime", (((int)(GetUnixTime() + 600))));
			PlayerPrefs.SetInt("nsalewin", 0);
		}
		// The ads prefab is spawned unless adsremoved equals 1. Both this and the win count run
		// before the _completed check, so they repeat on repeated calls.
		if (PlayerPrefs.GetInt("adsremoved") != 1)
		{
			UnityEngine.Object.Instantiate(Resources.Load("realads"));
		}
		Debug.Log("FinishLevel");
		if (_completed)
		{
			return;
		}
		_completed = true;
		AddMissionCompleted();
		ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_MISSIONCOMPLETED_SCREEN);
	}
	
	/// <summary>
	/// Coroutine: after 2 seconds, if no object named housead exists, it spawns housead2 and, a
	/// second later, shop.
	/// </summary>
	public virtual IEnumerator showrest()
	{
		Debug.Log("show rest");
		yield return new WaitForSeconds(2);
		Debug.Log("show rest 2");
		if (!GameObject.Find("housead"))
		{
			UnityEngine.Object.Instantiate(Resources.Load("housead2"));
			yield return new WaitForSeconds(1);
			UnityEngine.Object.Instantiate(Resources.Load("shop"));
		}
	}
	
	public virtual double GetUnixTime()
	{
		// Fractional seconds since the Unix epoch in UTC; callers add 600 and cast to int for
		// saletime.
		DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		global::System.TimeSpan timeSpan = (DateTime.UtcNow - start);
		double time = timeSpan.TotalSeconds;
		return time;
	}
	
	public virtual void GameOverLevel()
	{
		Debug.Log("GameOverLevel");
		// Here the latch comes first, so the loss count and the ad run once per level. The third
		// loss sets the sale time and resets the count.
		if (_completed)
		{
			return;
		}
		_completed = true;
		((DM_EnemyManager)enemyManager).KillAll();
		ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_MISSIONFAILED_SCREEN);
		PlayerPrefs.SetInt("nsalelose", PlayerPrefs.GetInt("nsalelose") + 1);
		if (PlayerPrefs.GetInt("nsalelose") > 2)
		{
			PlayerPrefs.SetInt("saletime", (((int)(GetUnixTime() + 600))));
			PlayerPrefs.SetInt("nsalelose", 0);
		}
		// Ads spawn only when adsremoved is 0, a narrower test than FinishLevel's "not 1".
		if (PlayerPrefs.GetInt("adsremoved") == 0)
		{
			UnityEngine.Object.Instantiate(Resources.Load("realads"));
		}
	}
	
	public virtual void AbortLevel()
	{
		// Shares _completed with FinishLevel and GameOverLevel, so only the first of the three to
		// run takes effect.
		if (_completed)
		{
			return;
		}
		_completed = true;
		((DM_EnemyManager)enemyManager).KillAll();
		ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_MENUBOTTOM_SCREEN);
		HideTuto();
	}
	
	public virtual void ShowDialog(MetaDialog metaDialog, Callback callback)
	{
		// The screen is kept so isDialogActive can check whether it still holds a dialog.
		_dialogScreen = ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_DIALOG_SCREEN) as DialogScreen;
		_dialogScreen.SetDialog(metaDialog, callback);
	}
	
	public virtual int enemyActive
	{
		get
		{
			return ((DM_EnemyManager)enemyManager).numEnemies;
		}
	}

	public virtual int enemyAmmoActive
	{
		get
		{
			int c = 0;
			// Counts only missile and cocktail ammo among the active ammo.
			c += ammoManager.GetNbActiveById(DM_AmmoFactory.ID_MISSILE_AMMO);
			c += ammoManager.GetNbActiveById(DM_AmmoFactory.ID_COCKTAIL_AMMO);
			return c;
		}
	}

	public virtual bool isDialogActive
	{
		get
		{
			// True only while a dialog screen has been shown and its metaInfo is still set.
			bool r = _dialogScreen != null;
			if (r)
			{
				r = _dialogScreen.metaInfo != null;
			}
			return r;
		}
	}

	public virtual MetaGameProgress metaGameProgess
	{
		get
		{
			// Read from DM_GameProgress on each access rather than kept in a field.
			return DM_GameProgress.getgameProgess().metaProgress;
		}
	}

	public virtual DM_Main main
	{
		get
		{
			return _main;
		}
	}

	public virtual bool started
	{
		get
		{
			return _started;
		}
	}

	public virtual bool completed
	{
		get
		{
			return _completed;
		}
	}

	public virtual IngameScreen ingame
	{
		get
		{
			return _ingame;
		}
	}

	public virtual Line floorLine
	{
		get
		{
			return _floorLine;
		}
	}

	public virtual LineArray floorArray
	{
		get
		{
			return _floorArray;
		}
	}

	public virtual Line floorLine2
	{
		get
		{
			return _floorLine2;
		}
		set
		{
			_floorLine2 = value;
		}
	}

	public virtual DM_MetaLevel DMMetaLevel
	{
		get
		{
			return metaLevel as DM_MetaLevel;
		}
	}
}
