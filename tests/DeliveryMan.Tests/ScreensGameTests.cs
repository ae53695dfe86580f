/*
 * Plays the whole game through the player's command line, as a user would. Clicks are sent at the
 * screen pixels of a button's collider centre, and keys are sent as press, frame, release. Screens
 * are found by scanning the ScreenManager's active list for an exact type. Each test starts with
 * NewUser, which wipes slot Game0, runs the player to the title and clicks play. After that, tests
 * move through menus, missions, the shop and the premium shop, checking progress, trophies, texts
 * and which screens are open.
 */
using System.Globalization;
using UnityEngine;
using Xunit;
using static MetaTrophyEnum;

// The whole game through the player: the title, the menus, a mission ridden and won, the shop and its premium shop, the back key.
[Collection("player")]
public class ScreensGameTests {
	static DM_Game game { get { return DM_Game.instance; } }
	static MetaGameProgress progress { get { return DM_GameProgress.getgameProgess().metaProgress; } }

	static T Screen<T>() where T : FlashScreen {
		// Matches the exact runtime type, not subclasses, and returns the first match or null when
		// no such screen is active.
		for (int i = 0; i < ScreenManager.getinstance().numActive; i++) if (ScreenManager.getinstance().activeFactoryObjects[i].GetType() == typeof(T)) return (T)ScreenManager.getinstance().activeFactoryObjects[i];
		return null;
	}

	// A user's click on the centre of the button, in screen pixels from the top-left, as the dump shows them.
	static void Click(DisplayObject btn) {
		// The collider's world position plus its centre gives the button's centre in stage units
		// before converting to screen pixels.
		Vector3 at = btn.colListener.goTransform.position, c = btn.colListener.boxCollider.center;
		at = PlayerHost.OnScreen(new Vector3(at.x + c.x, at.y + c.y, 0));
		Player.Program.Run(new[] { "click", at.x.ToString(CultureInfo.InvariantCulture), at.y.ToString(CultureInfo.InvariantCulture) });
	}

	static void Click(FlashScreen screen, string name) {
		Click(screen.visual.getChildByName(name));
	}

	// A new user, from scene 0 to the title, then "play" to the menus over the shop's level.
	static void NewUser() {
		// Empties the stored slot, so the run below begins as a new user.
		PlayerPrefs.SetString("Game0", "");
		PlayerPrefs.SetInt("adsremoved", 1);
		// After 400 frames the title's play text is drawn at these pixels, and the click below
		// uses the same point.
		Assert.Contains("at (209.6, 216.2) size 24 color RGBA(1.000, 1.000, 1.000, 1.000) text \"play\"", PlayerRun.Run("frames 400", "dump"));
		Assert.Same(AllMetaLevels.LevelScreen, game.metaLevel);
		Player.Program.Run(new[] { "click", "209.6", "216.2" });
		Assert.Null(Screen<TitleScreen>());
		Assert.NotNull(Screen<MenuTopScreen>());
	}

	static void Key(string code) {
		Player.Program.Run(new[] { "key", code });
		// One frame runs between press and release.
		PlayerHost.Frame();
		Player.Program.Run(new[] { "keyup", code });
	}

	// Each trophy given once its count has reached its threshold, not before.
	static void Trophies(int count, int[] thresholds, params MetaTrophy[] trophies) {
		// For each trophy, bestowed must equal count >= its threshold. For example, at combo 10
		// trophies 26 and 27 are given and 28 is not.
		for (int i = 0; i < trophies.Length; i++) Assert.Equal(count >= thresholds[i], AchievementManager.getinstance().IsBestowed(trophies[i]));
	}

	[Fact]
	public void TheTrophiesThatCountAreGivenAtTheirThresholdAndNotBefore() {
		NewUser();
		PlayerPrefs.SetString("Achievements", "");
		// Running to 26 goes one past the highest threshold of 25.
		for (int combo = 1; combo <= 26; combo++) {
			game.ingame.AddComboPoint();
			Trophies(combo, new[] { 5, 10, 15, 20, 25 }, TROPHY_26, TROPHY_27, TROPHY_28, TROPHY_29, TROPHY_30);
		}
		int all = MetaStoryProgress.NUM_MISSION;
		for (int n = 1; n <= all; n++) {
			progress.metaStory.GetMission(n - 1).completed = true;
			progress.metaStory.GetMission(n - 1).rank = MetaMissionProgress.RANK_1;
			game.AddMissionCompleted();
			// The thresholds of all + 1 can never be reached in this loop, so trophies 22 and 25
			// must stay ungiven while every mission has rank 1.
			Trophies(n, new[] { 10, 20, 30, 40, all, 10, 25, all, all + 1, all + 1 }, TROPHY_9, TROPHY_10, TROPHY_11, TROPHY_12, TROPHY_13, TROPHY_19, TROPHY_20, TROPHY_21, TROPHY_22, TROPHY_25);
		}
		for (int n = 1; n <= all; n++) {
			// The same missions raised to rank 3 now reach trophy 22 at 10, 23 at 25, and 24 and
			// 25 only once all are done.
			progress.metaStory.GetMission(n - 1).rank = MetaMissionProgress.RANK_3;
			game.AddMissionCompleted();
			Trophies(n, new[] { 10, 25, all, all }, TROPHY_22, TROPHY_23, TROPHY_24, TROPHY_25);
		}
		Click(Screen<MenuBottomScreen>(), "shopBtn");
		EquipScreen shop = Screen<EquipScreen>();
		Click(shop, "costumeTab");
		for (int bought = 1; bought <= 5; bought++) {
			// Checked before each buy, so trophy 2 appears only after the first costume and trophy
			// 3 after the fifth.
			Trophies(bought - 1, new[] { 1, 5 }, TROPHY_2, TROPHY_3);
			Click(shop, "item" + bought);
			Click(((DisplayObjectContainer)shop.visual.getChildByName("costumeDetails")).getChildByName("buyBtn"));
		}
		Trophies(5, new[] { 1, 5 }, TROPHY_2, TROPHY_3);
		Assert.Equal(20, AchievementManager.getinstance().numBestowed);
	}

	[Fact]
	public void ANewUserPicksTheFirstMissionShootsItsThugsWinsItAndIsBackInTheMenusWithTheProgressSaved() {
		NewUser();
		Click(Screen<MenuBottomScreen>(), "missionBtn");
		Assert.Equal("1", ((TextField)Screen<MissionScreen>().visual.getChildByName("missionTxt")).text);
		Click(Screen<MissionScreen>(), "playBtn");
		PlayerHost.Frames(5);
		Assert.Same(AllMetaLevels.Missions[0], game.metaLevel);
		Assert.Null(Screen<MenuBottomScreen>());
		Assert.NotNull(Screen<TutoScreen>());
		// The regex accepts either in-game track 1 or 2. Clicking through every dialog is what
		// starts the game.
		Assert.Matches("Sound play MUSIC_INGAME[12]", PlayerRun.Output(() => { while (Screen<DialogScreen>() != null) Click(Screen<DialogScreen>(), "btn_next"); }));
		Assert.True(game.started);
		int cash = progress.cash, kills = progress.kills;
		// At most 3000 frames. Each frame with an active enemy that has its shadow hits it with
		// heavy damage at its position, until the completed screen appears.
		for (int i = 0; i < 3000 && Screen<MissionCompletedScreen>() == null; i++) {
			PlayerHost.Frame();
			if (game.enemyActive == 0) continue;
			DM_Actor thug = (DM_Actor)game.enemyManager.activeFactoryObjects[0];
			if (thug.shadow == null) continue;
			game.ammoManager.DoDamageAt(game, (int)thug.px, (int)thug.py, 0, 0, 300, 100000, game.teamFactory.ENEMY1_TEAM, game.GetPlayer1(), game.actionLayer.metaLayer);
		}
		Assert.True(progress.cash > cash && progress.kills > kills);
		Assert.Null(Screen<TutoScreen>());
		MissionCompletedScreen done = Screen<MissionCompletedScreen>();
		// The completed screen shows the progress totals as plain numbers.
		Assert.Equal(progress.kills + "", ((TextField)done.visual.getChildByName("killsTxt")).text);
		Assert.Equal(progress.cash + "", ((TextField)done.visual.getChildByName("cashTxt")).text);
		Assert.Contains("Sound play MUSIC_MENU", PlayerRun.Output(() => { Click(done, "backBtn"); PlayerHost.Frames(5); }));
		Assert.Same(AllMetaLevels.LevelScreen, game.metaLevel);
		Assert.Equal(progress.cash + "", ((TextField)Screen<MenuTopScreen>().visual.getChildByName("cashTxt")).text);
		int saved = progress.cash;
		// Running the player again restarts from its first scene, so the cash must come back from
		// the save.
		PlayerRun.Run("frames 400");
		Assert.Equal(saved, progress.cash);
		Assert.True(progress.metaStory.GetMission(0).completed);
	}

	[Fact]
	public void ACourierHitBelowZeroLosesTheMissionWithHisLifeShownAtZero() {
		NewUser();
		Click(Screen<MenuBottomScreen>(), "missionBtn");
		Click(Screen<MissionScreen>(), "playBtn");
		PlayerHost.Frames(5);
		while (Screen<DialogScreen>() != null) Click(Screen<DialogScreen>(), "btn_next");
		DM_Actor courier = (DM_Actor)game.GetPlayer1();
		// The damage is the courier's hp plus 25, so his hp ends at exactly -25.
		game.ammoManager.DoDamageAt(game, (int)courier.circleCol.x, (int)courier.circleCol.y, 0, 0, 1, (float)courier.hp + 25, game.teamFactory.ALLY1_TEAM, null, game.actionLayer.metaLayer);
		PlayerHost.Frames(5);
		Assert.NotNull(Screen<MissionFailedScreen>());
		Assert.Equal(-25d, courier.hp);
		// The hp display shows 0 rather than the negative hp.
		Assert.Equal("0", ((TextField)game.ingame.visual.getChildByName("hpTxt")).text);
	}

	[Fact]
	public void ALockedMissionIsRefusedAndTheBackKeyClosesTheTopScreenOfTheChainInOrder() {
		NewUser();
		Click(Screen<MenuBottomScreen>(), "missionBtn");
		// Moves to the second mission, which is locked for a new user.
		Click(Screen<MissionScreen>(), "nextBtn");
		Assert.True(Screen<MissionScreen>().visual.getChildByName("lockMc").visible);
		Click(Screen<MissionScreen>(), "playBtn");
		PlayerHost.Frames(5);
		// The locked mission is not launched, and a question box shows the locked message instead.
		Assert.Same(AllMetaLevels.LevelScreen, game.metaLevel);
		Assert.Equal(TextFactory.getinstance().GetMsg(DM_TextFactory.ID_POPUP_MISSION_LOCKED), ((TextField)Screen<QuestionBoxScreen>().visual.getChildByName("msgTxt")).text);
		Key("Escape");
		Assert.Null(Screen<QuestionBoxScreen>());
		PlayerHost.Frames(2); // the closed box's backdrop takes the clicks until the renderer drops its collider
		Click(Screen<MissionScreen>(), "prevBtn");
		Click(Screen<MissionScreen>(), "playBtn");
		PlayerHost.Frames(5);
		DialogScreen dialog = Screen<DialogScreen>();
		// One Escape leaves the same dialog open.
		Key("Escape");
		Assert.Same(dialog, Screen<DialogScreen>());
		while (Screen<DialogScreen>() != null) Key("Escape");
		// With the dialogs gone, Escape pauses the game.
		Key("Escape");
		Assert.True(Screen<PauseScreen>() != null && game.paused);
		Click(Screen<PauseScreen>(), "resumeBtn");
		Assert.False(game.paused);
		Click(game.ingame, "pauseBtn");
		Click(Screen<PauseScreen>(), "abortBtn");
		Key("Escape");
		PlayerHost.Frames(5);
		Assert.Same(AllMetaLevels.LevelScreen, game.metaLevel);
		Assert.Null(Screen<PauseScreen>());
		Click(Screen<MenuBottomScreen>(), "missionBtn");
		// Escape closes the mission screen, and the next one goes back to the title.
		Key("Escape");
		Assert.Null(Screen<MissionScreen>());
		Key("Escape");
		Assert.NotNull(Screen<TitleScreen>());
	}

	[Fact]
	public void BuyingAGunInTheShopTakesItsCostAndIsSavedThenItIsEquippedAndOneTooDearIsRefused() {
		NewUser();
		// Enough for the 2000 bolt-action, leaving 500.
		progress.cash = 2500;
		Click(Screen<MenuBottomScreen>(), "shopBtn");
		EquipScreen shop = Screen<EquipScreen>();
		DisplayObjectContainer details = (DisplayObjectContainer)shop.visual.getChildByName("weaponDetails");
		Click(shop, "item1");
		Assert.Equal("Bolt Action", ((TextField)details.getChildByName("titleTxt")).text);
		Assert.True(details.visible && details.getChildByName("buyBtn").visible, "buy");
		Click(details.getChildByName("buyBtn"));
		Assert.Equal(500, progress.cash);
		Assert.True(MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION.getisOwned());
		Assert.Equal("500", ((TextField)Screen<MenuTopScreen>().visual.getChildByName("cashTxt")).text);
		Click(details.getChildByName("equip1Btn"));
		Assert.Same(MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION, progress.metaInventory.equippedWeapon1);
		Click(shop, "item2");
		// The second item costs more than 500, so the cash stays and a question box appears.
		Click(details.getChildByName("buyBtn"));
		Assert.Equal(500, progress.cash);
		Assert.NotNull(Screen<QuestionBoxScreen>());
		// A restart from the first scene must bring back both the cash and the equipped weapon
		// from the save.
		PlayerRun.Run("frames 400");
		Assert.Equal(500, progress.cash);
		Assert.Same(MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION, progress.metaInventory.equippedWeapon1);
	}

	[Fact]
	public void OnAFrenchSystemTheMissionsDialogAndThePauseScreensLabelsReadInFrench() {
		string locale = System.Environment.GetEnvironmentVariable("LC_ALL");
		// The locale is set only while NewUser starts the player and is restored in finally, so
		// other tests keep the system's own.
		System.Environment.SetEnvironmentVariable("LC_ALL", "fr_FR.UTF-8");
		try {
			NewUser();
		} finally {
			System.Environment.SetEnvironmentVariable("LC_ALL", locale);
		}
		Click(Screen<MenuBottomScreen>(), "missionBtn");
		Click(Screen<MissionScreen>(), "playBtn");
		PlayerHost.Frames(5);
		Assert.Equal("Nous devons livrer ce cargo de nourriture aux pauvres.", ((TextField)Screen<DialogScreen>().visual.getChildByName("desc")).text);
		while (Screen<DialogScreen>() != null) Click(Screen<DialogScreen>(), "btn_next");
		Click(Screen<IngameScreen>(), "pauseBtn");
		Assert.NotNull(Screen<PauseScreen>());
		string dump = PlayerRun.Output(() => Player.Program.Run(new[] { "dump" }));
		Assert.Contains("text \"reprendre\"", dump);
		Assert.Contains("text \"quitter\"", dump);
	}

	[Fact]
	public void AGoldPackBoughtThroughThePremiumShopsButtonAddsItsCashAndIsCounted() {
		NewUser();
		Click(Screen<MenuBottomScreen>(), "shopBtn");
		Click(Screen<EquipScreen>(), "moreCashBtn");
		Click(Screen<EquipScreen>(), "costumeTab");
		// With the premium shop open, the click on the costume tab leaves the costume details
		// hidden.
		Assert.False(Screen<EquipScreen>().visual.getChildByName("costumeDetails").visible);
		MetaExternalPremiumItem gold3 = MetaExternalItemEnum.META_GOLD3;
		int cash = progress.cash, bought = progress.moneyBought;
		InAppBilling.MarkPaid(gold3.id1);
		Click(Screen<PremiumShopScreen>(), "pack3");
		// The third gold pack adds 22500 to both the cash and the money bought.
		Assert.Equal(cash + 22500, progress.cash);
		Assert.Equal(bought + 22500, progress.moneyBought);
		Assert.Equal(TextFactory.getinstance().GetMsg(DM_TextFactory.ID_INAPP_SUCCESS), ((TextField)Screen<QuestionBoxScreen>().visual.getChildByName("msgTxt")).text);
		Assert.Equal(cash + 22500 + "", ((TextField)Screen<MenuTopScreen>().visual.getChildByName("cashTxt")).text);
	}
}
