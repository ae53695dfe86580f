/*
 * Plays story levels with the game's own level events. Play rebuilds the managers with
 * AllMetaLevels and a recording enemy manager. It loads a mission by index, or the level screen
 * for a negative one, and adds the courier of the saved progress once the level has loaded. Tests
 * advance with Frames, click through dialogs with ReadDialog and find screens with Screen<T>. They
 * check waves, completion and saving, failure, abort, and the enemy kinds of each tier.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The levels of the story: a mission's waves and its end, a boss's dialogs, the courier's death.
[Collection("player")]
public class LevelEventTests {
	/// <summary>
	/// Stub screen whose combo count the test sets and reads back as nbComboPoint; its UI calls do
	/// nothing.
	/// </summary>
	public class Ingame : IngameScreen {
		public int combo;
		public override int nbComboPoint { get { return combo; } }
		public override void AddComboPoint() { }
		public override void ShowHeadShot() { }
		public override void Refresh() { }
	}
	class TestGame : DM_Game {
		public Ingame screen = new Ingame();
		public TestGame(DM_Main main) : base(main) { }
		public override IngameScreen ingame { get { return screen; } }
	}
	class Enemies : DM_EnemyManager {
		public List<int> tiers = new List<int>();
		public Enemies(Game game) : base(game, new DM_EnemyFactory()) { }
		/// <summary>
		/// Records the tier of every random thug before creating it.
		/// </summary>
		public override Enemy CreateRandomThug(int lvl) { tiers.Add(lvl); return base.CreateRandomThug(lvl); }
	}

	static TestGame game;
	static Enemies enemies { get { return (Enemies)game.enemyManager; } }
	static MetaStoryProgress story { get { return DM_GameProgress.getgameProgess().metaProgress.metaStory; } }

	// The game as DM_Main builds it, with the levels of AllMetaLevels, and the courier of a new game in the mission.
	static void Play(int mission) {
		PlayerHost.Reset();
		PrefabManager libs = (PrefabManager)new GameObject("FlashManager").AddComponent(typeof(PrefabManager));
		libs.metaFlasToLoad = new[] { "DM_AllVisual_part1", "DM_Interfaces" };
		while (!libs.isInit) libs.PreloadFrame();
		new Jukebox(new DM_SfxFactory());
		new AnimationManager(new DM_AnimationFactory());
		TextFactory.CreateInstance(new DM_TextFactory());
		ExternalAPIManager.SetPremiumAPI(new InAppStoreController());
		// A fresh progress in the "LevelTest" slot, cleared below; the first test reads it back
		// through a new FileManager.
		FileManager files = new FileManager(null, new DM_GameProgressFactory(), 1, "LevelTest");
		files.SelectGameProgress(files.GetGameProgress(0));
		DM_GameProgress.getgameProgess().metaProgress.Clear();
		PlayerPrefs.SetInt("adsremoved", 1);
		DM_Main main = new DM_Main();
		new Stage().addChild(main);
		game = new TestGame(main);
		new ScreenManager(main, new MovieClip(), new DM_ScreenFactory(), game);
		new PhysicManager(game, new PhysicFactory());
		DM_MetaManager metas = new DM_MetaManager(game, new DM_MetaFactory());
		MetaGame metaGame = metas.CreateMetaGame(1024, 768);
		metaGame.gameManagers = new GameManagers(new DM_AmmoManager(game, new DM_AmmoFactory()), new DM_BehaviorManager(game, new DM_BehaviorFactory()), new DM_GameEffectManager(game, new DM_GameEffectFactory()), new Enemies(game), new LevelEventManager(game, new DM_LevelEventFactory()), new DM_HeroManager(game, new DM_HeroFactory()), new DM_ItemManager(game, new DM_ItemFactory()), metas, new SpeedManager(), new SK_WeaponManager(game, new SK_WeaponFactory()), new TeamFactory());
		game.Init(metaGame);
		main.addChild(game);
		AllMetaLevels.Init(game);
		if (MetaDialogEnum.DIALOG_INTRO1.numSentences == 0) MetaDialogEnum.Init(); // once a process, as DM_Main.Init does
		MetaLevel level = mission < 0 ? AllMetaLevels.LevelScreen : AllMetaLevels.Missions[mission];
		game.LoadLevel(level, new Callback(c => game.AddPlayerFromMeta(((DM_HeroManager)game.heroManager).CreateMetaHero(DM_GameProgress.getgameProgess().metaProgress.metaHero, 0, 0), true), null, null), null);
	}

	static T Screen<T>() where T : FlashScreen {
		// Returns the first active screen of type T, or null if there is none.
		for (int i = 0; i < ScreenManager.getinstance().numActive; i++) if (ScreenManager.getinstance().activeFactoryObjects[i] is T) return (T)ScreenManager.getinstance().activeFactoryObjects[i];
		return null;
	}

	// The dialog's sentences, as the courier reads them, "next" after each.
	static List<string> ReadDialog() {
		List<string> lines = new List<string>();
		// Clicks next until no dialog screen is left or its metaInfo is null. While a sentence
		// shows, the game must be paused with the dialog active; afterwards it must be running
		// again.
		for (DialogScreen d = Screen<DialogScreen>(); d != null && d.metaInfo != null; d.onClickNext(null)) {
			Assert.True(game.paused && game.isDialogActive);
			lines.Add(((TextField)d.visual.getChildByName("title")).text + ": " + ((TextField)d.visual.getChildByName("desc")).text);
		}
		Assert.False(game.paused);
		return lines;
	}

	static void Frames(int n) {
		for (int i = 0; i < n; i++) game.Update();
	}

	static void KillAllEnemies() {
		game.ammoManager.DoDamageAt(game, 0, 0, 0, 0, 5000, 100000, game.teamFactory.ENEMY1_TEAM, game.GetPlayer1(), game.actionLayer.metaLayer);
	}

	[Fact]
	public void TheFirstMissionTellsTheIntroThenItsWavesOfThugsAndOnceAllAreKilledItIsCompletedSavedAndTheNextUnlocked() {
		Play(0);
		Assert.IsType<LevelEventMission>(game.levelEventManager.GetCurrentLevelEvent());
		Assert.Equal("Delivery man: We've got to deliver this cargo of food to poor people.", ReadDialog()[0]);
		Assert.True(story.GetMission(1).isLocked);
		// With 50 combo points the mission is expected to end at combo rank 1.
		game.screen.combo = 50;
		int spawned = 0, jumps = 0;
		// Runs up to 2000 frames until the mission completes. It records the most enemies and jump
		// items ever active, and every 50th frame it kills every enemy with a 5000-radius,
		// 100000-damage blast.
		for (int i = 0; i < 2000 && !game.completed; i++) {
			Frames(1);
			spawned = System.Math.Max(spawned, game.enemyActive);
			jumps = System.Math.Max(jumps, game.itemManager.GetNbActiveById(DM_ItemFactory.ID_JUMP));
			if (i % 50 == 49) KillAllEnemies();
		}
		Assert.True(spawned > 0 && jumps == 0 && game.completed && game.AllEnemyDead());
		Assert.NotNull(Screen<MissionCompletedScreen>());
		// Completing mission 0 unlocks mission 1 but not mission 2.
		Assert.True(story.GetMission(0).completed && !story.GetMission(1).isLocked && story.GetMission(2).isLocked);
		Assert.Equal(1, game.numComboRank);
		// Every random thug of mission 0 is of tier 1.
		Assert.All(enemies.tiers, t => Assert.Equal(1, t));
		// A new FileManager reads the slot again, so the completion must have been saved.
		Assert.True(((DM_GameProgress)new FileManager(null, new DM_GameProgressFactory(), 1, "LevelTest").GetGameProgress(0)).metaProgress.metaStory.GetMission(0).completed);
	}

	[Fact]
	public void ABossLevelTellsItsIntroThenBringsTheBossAndOnItsDeathTellsItsEndAndFinishes() {
		Play(AllMetaLevels.BOSS_MISSIONS[0] - 1);
		Assert.Equal(new[] { "Delivery man: hey big fat robot.", "Bob the bot: heyyy, I'm not fat........I have big bones......... I'll teach you some respect, little boy !!!", "Delivery man: bring it on fatty." }, ReadDialog().GetRange(0, 3));
		DM_LevelEvent levelEvent = (DM_LevelEvent)game.levelEventManager.GetCurrentLevelEvent();
		Assert.IsType<LevelEventBoss>(levelEvent);
		Assert.NotNull(levelEvent.currentBoss);
		Frames(30);
		// Thirty frames after the intro, no dialog is left on screen.
		Assert.Null(Screen<DialogScreen>());
		levelEvent.currentBoss.Die();
		Frames(1);
		// The language is switched before the end dialog is read, so its second sentence comes in
		// French; English is restored for later tests.
		TextFactory.getinstance().language = TextFactory.LANG_FR;
		Assert.EndsWith("Delivery man: Salut monsieur le robot émotionnel...................... gros tas.", ReadDialog()[1]);
		TextFactory.getinstance().language = TextFactory.LANG_EN;
		Assert.True(game.completed && story.GetMission(7).completed);
		Assert.NotNull(Screen<MissionCompletedScreen>());
	}

	[Fact]
	public void TheCouriersDeathFailsTheMissionAndAnAbortLeavesItAndNoWaveComesAfter() {
		Play(1);
		Assert.Null(Screen<DialogScreen>());
		while (game.enemyActive == 0) Frames(1);
		Frames(5);
		((DM_Actor)game.GetPlayer1()).Die();
		// After the courier dies, 300 frames end the mission as failed, with no enemy left and
		// mission 1 not completed.
		Frames(300);
		Assert.True(game.completed && game.enemyActive == 0);
		Assert.NotNull(Screen<MissionFailedScreen>());
		Assert.Null(Screen<MissionCompletedScreen>());
		Assert.False(story.GetMission(1).completed);
		// The same again in mission 2, but ended by AbortLevel: no wave follows, and the bottom
		// menu returns.
		Play(2);
		while (game.enemyActive == 0) Frames(1);
		Frames(5);
		game.AbortLevel();
		Frames(300);
		Assert.True(game.completed && game.enemyActive == 0 && !story.GetMission(2).completed);
		Assert.NotNull(Screen<MenuBottomScreen>());
	}

	[Fact]
	public void AMissionOfTheTierAfterTenBringsARaptorAndAKamikazeInItsWave() {
		Play(10);
		while (game.enemyActive == 0) Frames(1);
		List<Type> kinds = new List<Type>();
		// Collects the class of each enemy in the first wave.
		for (int i = 0; i < enemies.numActive; i++) kinds.Add(enemies.activeFactoryObjects[i].GetType());
		Assert.Contains(typeof(EnemyRaptor), kinds);
		Assert.Contains(typeof(EnemyKamikaze), kinds);
		Assert.Contains(typeof(EnemySmallVehicle), kinds);
	}

	[Fact]
	public void AMissionsThugsAreOfItsTierARoadMissionHasAnUpperFloorAndTheMenuLevelBringsNone() {
		Play(29);
		while (game.enemyActive == 0) Frames(1);
		// Mission index 29 asks for tier 30, just as index 0 asked for tier 1.
		Assert.Equal(30, enemies.tiers[0]);
		Frames(5);
		KillAllEnemies();
		// After the wave dies, the upper floor line floorLine2 appears within 200 frames.
		for (int i = 0; i < 200 && game.floorLine2 == null; i++) Frames(1);
		Assert.NotNull(game.floorLine2);
		bool miniboss = false, flyer = false;
		// In 60 draws, tier 30 yields a miniboss, while tier 2 gives only small vehicles that
		// never fly; a non-vehicle also counts as a failure.
		for (int i = 0; i < 60; i++) miniboss |= enemies.CreateRandomThug(30) is EnemyMiniboss;
		for (int i = 0; i < 60; i++) { EnemySmallVehicle t = enemies.CreateRandomThug(2) as EnemySmallVehicle; flyer |= t == null || t.metaSmallVehicle.isFlying; }
		Assert.True(miniboss && !flyer);
		// A negative index loads the level screen, whose event brings no enemy in 300 frames.
		Play(-1);
		Assert.IsType<LevelEventShopScreen>(game.levelEventManager.GetCurrentLevelEvent());
		Assert.Equal(1, AllMetaLevels.LevelScreen.levelEventId);
		Frames(300);
		Assert.Equal(0, game.enemyActive);
		Assert.True(DM_LevelEvent.LAYER3_VX < 0);
	}
}
