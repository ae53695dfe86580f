/*
 * Drives the game's enemies in a loaded level. NewLevel rebuilds the singleton managers and loads
 * a level, whose load callback adds the courier with 100000 hp. Each test then spawns enemies
 * through DM_EnemyManager, advances with Frames and damages them with ShootAt. Assertions read hp,
 * rewards in the progress, counts kept by the stub screen, active ammo and remaining enemies.
 * Every test rebuilds the static game, hero and heroHp, so the tests rely on the "player"
 * collection running them one at a time.
 */
using System;
using UnityEngine;
using Xunit;

// The enemies in a loaded level: how each comes, attacks, is hit, dies and pays.
[Collection("player")]
public class EnemyTests {
	/// <summary>
	/// Stub screen that counts combo points and headshots for the assertions; nbComboPoint stays 0.
	/// </summary>
	public class Ingame : IngameScreen {
		public int combo, headShots;
		public override int nbComboPoint { get { return 0; } }
		public override void AddComboPoint() { combo++; }
		public override void ShowHeadShot() { headShots++; }
	}
	public class LevelEventMission : DM_LevelEvent { public override void PlaceGradient() { } }
	class TestGame : DM_Game {
		public Ingame screen = new Ingame();
		public TestGame(DM_Main main) : base(main) { }
		public override IngameScreen ingame { get { return screen; } }
	}
	/// <summary>
	/// Registers the stub mission event as the only level event class, one whose PlaceGradient does
	/// nothing.
	/// </summary>
	class Events : LevelEventFactory { protected override void AddGameClass() { PushClassLink(typeof(LevelEventMission)); } }

	static TestGame game;
	static Hero hero;
	static double heroHp;
	static DM_EnemyManager enemies { get { return (DM_EnemyManager)game.enemyManager; } }

	// The UI level of LevelXML, with the courier where it places him and a new game's progress.
	static void NewLevel() {
		PlayerHost.Reset();
		PrefabManager libs = (PrefabManager)new GameObject("FlashManager").AddComponent(typeof(PrefabManager));
		// PreloadFrame is called until isInit, so the libraries are loaded before anything uses
		// them.
		libs.metaFlasToLoad = new[] { "DM_AllVisual_part1", "DM_Interfaces" };
		while (!libs.isInit) libs.PreloadFrame();
		new Jukebox(new DM_SfxFactory());
		new AnimationManager(new DM_AnimationFactory());
		ExternalAPIManager.SetPremiumAPI(new InAppStoreController());
		FileManager files = new FileManager(null, new DM_GameProgressFactory(), 1, "Test");
		files.SelectGameProgress(files.GetGameProgress(0));
		// Clearing the selected progress lets each test start from a new game's cash and kills.
		DM_GameProgress.getgameProgess().metaProgress.Clear();
		DM_Main main = new DM_Main();
		new Stage().addChild(main);
		game = new TestGame(main);
		new ScreenManager(main, new MovieClip(), new DM_ScreenFactory(), game);
		new PhysicManager(game, new PhysicFactory());
		MetaGame metaGame = new MetaManager(game, new MetaFactory()).CreateMetaGame(1024, 768);
		metaGame.gameManagers = new GameManagers(new DM_AmmoManager(game, new DM_AmmoFactory()), new DM_BehaviorManager(game, new DM_BehaviorFactory()), new DM_GameEffectManager(game, new DM_GameEffectFactory()), new DM_EnemyManager(game, new DM_EnemyFactory()), new LevelEventManager(game, new Events()), new DM_HeroManager(game, new DM_HeroFactory()), new DM_ItemManager(game, new DM_ItemFactory()), new DM_MetaManager(game, new DM_MetaFactory()), new SpeedManager(), new SK_WeaponManager(game, new SK_WeaponFactory()), new TeamFactory());
		game.Init(metaGame);
		main.addChild(game);
		MetaLevel level = new MetaLevel();
		level.LoadFromXML(LevelXML.LEVEL_D_D_D_W_XML, game);
		// Tests use hero right after NewLevel, so they rely on LoadLevel having run this callback
		// before it returns.
		game.LoadLevel(level, new Callback(c => AddCourier(level), null, null), null);
	}

	static void AddCourier(MetaLevel level) {
		MetaMKHero meta = ((DM_HeroManager)game.heroManager).CreateMetaHero(new MetaHero(), (int)level.heroPos.x, (int)level.heroPos.y);
		meta.hp = 100000;
		hero = (Hero)game.heroManager.CreateHero(meta);
		heroHp = hero.hp;
	}

	static void Frames(int n) {
		for (int i = 0; i < n; i++) game.Update();
	}

	// A shot of dmg at a point, from the courier's side.
	static void ShootAt(float x, float y, float dmg, int radius = 1) {
		// Damage reaches the ENEMY1_TEAM side within radius of the point, with the courier as
		// attacker.
		game.ammoManager.DoDamageAt(game, (int)x, (int)y, 0, 0, radius, dmg, game.teamFactory.ENEMY1_TEAM, hero, game.actionLayer.metaLayer);
	}

	[Fact]
	public void AThugRidesInFromOffScreenShootsAtTheCourierAndPaysWhenKilled() {
		NewLevel();
		EnemySmallVehicle thug = enemies.CreateThugs1();
		// The thug starts left of the camera's view; 60 frames bring it on screen, still short of
		// the courier.
		float startX = thug.px;
		Assert.True(startX < game.camera.GetBounds().left);
		Frames(60);
		Assert.True(thug.px > game.camera.GetBounds().left && thug.px < hero.px);
		Frames(60);
		// After 120 frames the first active ammo belongs to the thug, so it has fired.
		Assert.Same(thug, ((Ammo)game.ammoManager.activeFactoryObjects[0]).owner);
		MetaGameProgress progress = DM_GameProgress.getgameProgess().metaProgress;
		int cash = progress.cash;
		ShootAt(thug.circleCol.x, thug.circleCol.y, 1000);
		Assert.True(thug.IsDead());
		// One kill pays 40 cash, one kill and one combo point.
		Assert.Equal((cash + 40, 1, 1), (progress.cash, progress.kills, game.screen.combo));
		// Calling Die again on a dead thug must not pay a second time.
		thug.Die();
		Assert.Equal((cash + 40, 1, 1), (progress.cash, progress.kills, game.screen.combo));
		Frames(30);
		Assert.Equal(0, enemies.numEnemies);
	}

	[Fact]
	public void AThugsShotFromItsGunHurtsTheCourier() {
		NewLevel();
		EnemySmallVehicle thug = enemies.CreateThugs6();
		while (game.ammoManager.numActive == 0) Frames(1);
		// The first shot must start within 200 of the thug's height, from its gun. Up to 900
		// frames are then allowed for a shot to hurt the courier.
		Ammo shot = (Ammo)game.ammoManager.activeFactoryObjects[0];
		Assert.True(System.Math.Abs(shot.py - thug.py) < 200);
		for (int i = 0; i < 900 && hero.hp == heroHp; i++) Frames(1);
		Assert.True(hero.hp < heroHp);
	}

	[Fact]
	public void AHeadshotCountsDoubleAndIsCounted() {
		NewLevel();
		EnemySmallVehicle thug = enemies.CreateThugs1();
		Frames(2);
		ShootAt(thug.circleCol.x, thug.circleCol.y, 30);
		// A 30 body shot leaves 120, so the thug had 150. A 30 head shot then takes 60, leaving
		// 60, and is counted both on the screen and in the progress.
		Assert.Equal(120, thug.hp);
		ShootAt(thug.circleHead.x, thug.circleHead.y, 30);
		Assert.Equal((60d, 1, 1), (thug.hp, game.screen.headShots, DM_GameProgress.getgameProgess().metaProgress.nbrHeadShot));
	}

	[Fact]
	public void AFlyerShotDownFallsBurningAndCrashes() {
		NewLevel();
		EnemySmallVehicle flyer = enemies.CreateThugs4();
		Frames(30);
		Assert.True(flyer.metaSmallVehicle.isFlying && flyer.py < hero.py - 200);
		float y = flyer.py;
		ShootAt(flyer.circleCol.x, flyer.circleCol.y, 1000);
		Frames(5);
		// Once dead, the flyer falls (py grows) but stays counted until it crashes within 100
		// frames.
		Assert.True(flyer.IsDead() && flyer.py > y);
		Assert.Equal(1, enemies.numEnemies);
		Frames(100);
		Assert.Equal(0, enemies.numEnemies);
	}

	[Fact]
	public void AKamikazeExplodesOnTheCourierOrHurtsTheEnemiesNearItWhenShotDown() {
		NewLevel();
		MetaGameProgress progress = DM_GameProgress.getgameProgess().metaProgress;
		int cash = progress.cash;
		enemies.CreateKamikaze();
		Frames(200);
		// Left alone, the kamikaze reaches the courier, costs him 100 hp and leaves without
		// paying.
		Assert.Equal((heroHp - 100, 0, cash), (hero.hp, enemies.numEnemies, progress.cash));
		EnemySmallVehicle thug = enemies.CreateThugs1();
		EnemyKamikaze kamikaze = enemies.CreateKamikaze();
		Frames(2);
		// Set 100 to the right of a thug and shot down, the kamikaze's blast takes the thug from
		// 150 to 50, while the kill pays 70.
		kamikaze.px = thug.px + 100;
		Frames(1);
		ShootAt(kamikaze.circleCol.x, kamikaze.circleCol.y, 1000);
		Assert.Equal((50d, 1, cash + 70), (thug.hp, enemies.numEnemies, progress.cash));
	}

	[Fact]
	public void ARobotBossIsHitOnlyThroughItsTargetsOneHpATarget() {
		NewLevel();
		EnemyBoss boss = enemies.CreateBoss1();
		Assert.Same(boss, ((DM_LevelEvent)game.levelEventManager.GetCurrentLevelEvent()).currentBoss);
		Frames(60);
		ShootAt(boss.px, boss.py, 100, 3000);
		Assert.True(boss.hp == 11 && !boss.bossView.isAttacking);
		Frames(40);
		Assert.True(boss.bossView.isAttacking);
		ShootAt(boss.px, boss.py, 4, 3000);
		Assert.Equal(11, boss.hp);
		ShootAt(boss.px, boss.py, 4, 3000);
		ShootAt(boss.px, boss.py, 4, 3000);
		// Two 4-damage shots leave hp at 11; the third takes it to 10 and starts the hit reaction.
		Assert.Equal(10, boss.hp);
		Assert.True(boss.bossView.isHitting);
		for (int i = 0; i < 200 && !boss.bossView.isAttacking; i++) Frames(1);
		Assert.True(boss.bossView.isAttacking);
		FlashAnimation attack = AnimationManager.getinstance().CreateAnimation(DM_AnimationFactory.ID_ENEMY_BOSS_2_ATK1);
		// Hiding the target of one attack animation and destroying it must not leave the next
		// animation of that id with its target hidden.
		attack.getChildByName("target").visible = false;
		AnimationManager.getinstance().Destroy(attack);
		Assert.True(AnimationManager.getinstance().CreateAnimation(DM_AnimationFactory.ID_ENEMY_BOSS_2_ATK1).getChildByName("target").visible);
		ShootAt(boss.px, boss.py, 8, 3000);
		Assert.Equal(9, boss.hp);
	}

	[Fact]
	public void TheBikeBossIsHitOnlyWhileItShoots() {
		NewLevel();
		EnemyBoss1 boss = enemies.CreateBoss2();
		Frames(20);
		// Aims 100 above the boss's origin, scaled like its animation. Before the boss shoots, the
		// hit leaves hp at 11; once isShooting, the same hit takes it to 10.
		ShootAt(boss.px, boss.py - 100 * boss.animationContainer.scaleY, 25);
		Assert.Equal(11, boss.hp);
		for (int i = 0; i < 200 && !boss.enemyView.isShooting; i++) Frames(1);
		ShootAt(boss.px, boss.py - 100 * boss.animationContainer.scaleY, 25);
		Assert.Equal(10, boss.hp);
	}

	[Fact]
	public void TheRaptorAndTheMinibossesAttackTheCourier() {
		NewLevel();
		Enemy[] attackers = { enemies.CreateRaptor(), enemies.CreateThugsMiniboss(), enemies.CreateThugsMiniBoss2() };
		Assert.True(((EnemyMiniboss)attackers[2]).metaMiniboss.isBomberMan);
		// Collects the owner of every active ammo over 250 frames; Assert.Subset then requires
		// every attacker to be among them.
		System.Collections.Generic.HashSet<Actor> shooters = new System.Collections.Generic.HashSet<Actor>();
		for (int i = 0; i < 250; i++) {
			Frames(1);
			for (int j = 0; j < game.ammoManager.numActive; j++) shooters.Add(((Ammo)game.ammoManager.activeFactoryObjects[j]).owner);
		}
		Assert.Subset(shooters, new System.Collections.Generic.HashSet<Actor>(attackers));
		Assert.True(hero.hp < heroHp);
	}

	[Fact]
	public void ARaptorAndAMinibossThatJumpComeBackToTheirFloor() {
		NewLevel();
		EnemyRaptor raptor = enemies.CreateRaptor();
		EnemyMiniboss boss = enemies.CreateThugsMiniboss();
		Frames(2);
		raptor.Jump();
		boss.Jump();
		Frames(5);
		// A jump drives the offset more than 20 upward within 5 frames, then exactly back to 0
		// within 120.
		Assert.True(raptor.jumpOffset < -20 && boss.jumpOffset < -20);
		Frames(120);
		Assert.Equal((0d, 0d), (raptor.jumpOffset, boss.jumpOffset));
	}

	[Fact]
	public void TheTruckFiresItsCocktailBurstAfterAnAttack() {
		NewLevel();
		EnemyBoss18Roue truck = enemies.CreateBoss4();
		for (int i = 0; i < 200 && !truck.bossView.isAttacking; i++) Frames(1);
		Assert.True(truck.shootPossible);
		while (truck.bossView.isAttacking) Frames(1);
		// Counts ammo once the attack ends. 31 frames later exactly three more are active, and the
		// first new one, appended at index ammo, is a bottle.
		int ammo = game.ammoManager.numActive;
		Frames(31);
		Assert.Equal(ammo + 3, game.ammoManager.numActive);
		CocktailAmmo bottle = (CocktailAmmo)game.ammoManager.activeFactoryObjects[ammo];
		ShootAt(bottle.px, bottle.py, 1);
		Assert.DoesNotContain(bottle, game.ammoManager.activeFactoryObjects);
		// With shootPossible set again, KillAll must still clear every enemy, the truck included,
		// within 60 frames.
		truck.shootPossible = true;
		enemies.KillAll();
		Frames(60);
		Assert.Equal(0, enemies.numActive);
	}

	[Fact]
	public void AKamikazeKilledBeforeItsFirstFrameOrInItsLeapCrashesOnceAndLeaves() {
		NewLevel();
		EnemyKamikaze kamikaze = enemies.CreateKamikaze();
		// Shot before any Update, the kamikaze is removed at once.
		ShootAt(kamikaze.circleCol.x, kamikaze.circleCol.y, 1000);
		Assert.Equal(0, enemies.numActive);
		kamikaze = enemies.CreateKamikaze();
		Frames(2);
		kamikaze.Jump();
		// The output of the 60 frames is captured and must name SFX_EXPLOSION1 exactly once,
		// meaning a single crash.
		Assert.Single(System.Text.RegularExpressions.Regex.Matches(PlayerRun.Output(() => Frames(60)), "SFX_EXPLOSION1"));
		Assert.Equal(0, enemies.numActive);
	}

	[Fact]
	public void KillAllEndsEveryEnemyWithoutReward() {
		NewLevel();
		enemies.CreateKamikaze();
		enemies.CreateThugs1();
		enemies.CreateThugs4();
		enemies.CreateThugsMiniboss();
		enemies.CreateRaptor();
		Frames(2);
		MetaGameProgress progress = DM_GameProgress.getgameProgess().metaProgress;
		int cash = progress.cash;
		// This thug comes after cash was read and is killed without a single frame, yet it pays
		// nothing either.
		enemies.CreateThugs1();
		enemies.KillAll();
		Frames(120);
		Assert.Equal((0, cash, 0), (enemies.numEnemies, progress.cash, progress.kills));
	}

	[Fact]
	public void RandomThugsKeepToTheTiersOfTheLevel() {
		NewLevel();
		foreach (int lvl in new[] { 3, 10, 25, 40 }) {
			System.Collections.Generic.HashSet<string> kinds = new System.Collections.Generic.HashSet<string>();
			for (int i = 0; i < 40; i++) {
				Enemy e = enemies.CreateRandomThug(lvl);
				// Records each kind as the digit of its idle animation, or M for a miniboss.
				kinds.Add(e is EnemyMiniboss ? "M" : AnimName(e.metaEnemy.idleAnimId));
			}
			Frames(1);
			enemies.KillAll();
			Frames(120);
			// Expected kinds: up to level 3, kinds 1 and 2; up to 10, also 4; up to 25, also 3;
			// above that, minibosses too. The SortedSet fixes the order for the join.
			Assert.Equal(lvl <= 3 ? "1,2" : lvl <= 10 ? "1,2,4" : lvl <= 25 ? "1,2,3,4" : "1,2,3,4,M", string.Join(",", new System.Collections.Generic.SortedSet<string>(kinds)));
		}
	}

	static string AnimName(int id) {
		// Any other id gives "?", which fails the comparison.
		return id == DM_AnimationFactory.ID_ENEMY_SMALL_1_IDLE ? "1" : id == DM_AnimationFactory.ID_ENEMY_SMALL_2_IDLE ? "2" : id == DM_AnimationFactory.ID_ENEMY_SMALL_3_IDLE ? "3" : id == DM_AnimationFactory.ID_ENEMY_SMALL_4_IDLE ? "4" : "?";
	}
}
