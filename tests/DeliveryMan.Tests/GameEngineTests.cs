/*
 * Tests the base engine without the game's DM_ subclasses. NewLevel wires the generic managers to
 * factories that register test classes (Runner and Target as heroes, DestroyableAmmo as ammo) and
 * loads LEVEL_UI_XML on a 480 by 320 game. AddHero creates actors through the hero manager by
 * registered id, 0 for Runner and 1 for Target, in push order. The tests check layers and camera
 * easing, MetaLevel parsing, factory bookkeeping, wait callbacks, collision geometry and
 * team-filtered damage.
 */
using System.Collections.Generic;
using Xunit;

[Collection("player")]
public class GameEngineTests {
	public class LevelEventShopScreen : LevelEvent { }
	public class Runner : Actor {
		/// <summary>
		/// Moves by vx after the base update, so a Runner at 500 with vx 10 is at 510 after one
		/// game Update.
		/// </summary>
		public override void Update(Game context) { base.Update(context); px += vx; }
	}
	public class Target : Runner, IHeurtableContainer {
		public float hp = 100;
		public List<IHeurtable> hits = new List<IHeurtable>();
		/// <summary>
		/// Ignores hits on another owner's collision; each hit on its own collision subtracts the
		/// attacking ammo's dmg.
		/// </summary>
		public void OnOwnerHit(IHeurtable victimCol, IHeurtable attackerCol, Collision2D_Flash oCol) { if (victimCol.getowner() != this) return; hits.Add(victimCol); hp -= (attackerCol as Ammo).dmg; }
	}
	class Events : LevelEventFactory { protected override void AddGameClass() { PushClassLink(typeof(LevelEventShopScreen)); } }
	class Heroes : HeroFactory { protected override void AddGameClass() { PushClassLink(typeof(Runner)); PushClassLink(typeof(Target)); } }
	class Ammos : AmmoFactory { protected override void AddGameClass() { PushClassLink(typeof(DestroyableAmmo)); } }

	static Game NewLevel() {
		Game game = new Game();
		GameManagers managers = new GameManagers(new AmmoManager(game, new Ammos()), new BehaviorManager(game, new BehaviorFactory()), new GameEffectManager(game, new GameEffectFactory()), new EnemyManager(game, new EnemyFactory()), new LevelEventManager(game, new Events()), new HeroManager(game, new Heroes()), new ItemManager(game, new ItemFactory()), new MetaManager(game, new MetaFactory()), new SpeedManager(), new WeaponManager(game, new WeaponFactory()), new TeamFactory());
		new PhysicManager(game, new PhysicFactory());
		MetaGame metaGame = MetaManager.getinstance().CreateMetaGame(480, 320);
		metaGame.gameManagers = managers;
		game.Init(metaGame);
		MetaLevel level = new MetaLevel();
		level.LoadFromXML(LevelXML.LEVEL_UI_XML, game);
		game.LoadLevel(level, null, null);
		return game;
	}

	static Actor AddHero(Game game, int type, float x, float vx) {
		MetaActor meta = new MetaActor();
		meta.instanceType = type;
		meta.metaLayer = game.actionLayer.metaLayer;
		meta.x = x;
		meta.y = 200;
		meta.vx = vx;
		return game.heroManager.CreateHero(meta);
	}

	[Fact]
	public void ALevelOfLevelXMLLoadsItsLayersAndTheCameraFollowsAMovingActor() {
		Game game = NewLevel();
		Assert.Equal(4, game.levelManager.GetAllLayers().Length);
		// The action layer is the fourth of the level's 4 layers.
		Assert.Same(game.levelManager.GetLayer(3), game.actionLayer);
		Rectangle bounds = game.camera.GetBounds();
		Assert.Equal(new float[] { -100, 1349, -1442, 538 }, new float[] { bounds.left, bounds.right, bounds.top, bounds.bottom });
		Assert.Equal(0, game.levelEventManager.GetCurrentLevelEvent().frame);
		Actor runner = AddHero(game, 0, 500, 10);
		game.camera.SetDynamicFollow(runner);
		float camX = game.camera.GetX();
		game.Update();
		Assert.Equal(510, runner.px);
		// The camera eases toward its target, so x becomes camX + (510 - camX) times
		// DEFAULT_EASE_X, checked to 2 decimals.
		Assert.Equal(camX + (510 - camX) * GameCamera.DEFAULT_EASE_X, game.camera.GetX(), 2);
		// The level event's frame counts game updates.
		Assert.Equal(1, game.levelEventManager.GetCurrentLevelEvent().frame);
		Assert.Same(game.actionLayer.GetHeroContainer(), runner.animationContainer.parent);
		// The camera's messages carry their number as text; one that is no number is refused.
		Assert.Contains("ZOOM_TO :: Wrong Paramters", PlayerRun.Output(() => game.camera.OnMessage("ZOOM_TO,none")));
		// CHANGE_EASE replaces the factor, so on the next step, with the runner at 520, the camera
		// moves half the distance.
		game.camera.OnMessage("CHANGE_EASE,0.5");
		camX = game.camera.GetX();
		game.Update();
		Assert.Equal(camX + (520 - camX) * 0.5f, game.camera.GetX(), 2);
	}

	[Fact]
	public void MetaLevelReadsEveryAttributeOfTheLevelXML() {
		Game game = NewLevel();
		MetaLevel level = game.metaLevel;
		Assert.Equal(0, level.levelEventId);
		Assert.Equal("MK_Level", level.name);
		Assert.Equal("", level.visualStaticBack);
		Assert.Equal(new float[] { 961, 239, 694, 39, 1300 }, new float[] { level.heroPos.x, level.heroPos.y, level.camPos.x, level.camPos.y, level.camZ });
		MetaLayer far = level.layers[0], action = level.layers[3];
		Assert.Equal(("LayerAction1", -450f, false, false, 1f, 256, 256, -60f, -13f), (far.name, far.z, far.bDrawable, far.bActionLayer, far.compression, far.levelPartWidth, far.levelPartHeight, far.xOffset, far.yOffset));
		Assert.Equal(("", "", false, true, false, "com.delivery.exported.BG_DEFILE_DIRT_PLAIN"), (far.fxVisual, far.enemyVisual, far.bTransparent, far.tileHor, far.tileVer, far.dynamicVisual));
		Assert.True(action.bDrawable && action.bActionLayer);
		Assert.Equal(129f, action.yOffset);
		// Its numbers are read with dots whatever the system's culture.
		System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
		System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
		try {
			MetaLayer layer = new MetaLayer();
			layer.LoadFromXML(((UnityScript.Lang.Array)new XMLParser().Parse("<Layer Name=\"L\" z=\"-0.5\" compression=\"0.75\" levelPartWidth=\"256\" levelPartHeight=\"256\" xOffset=\"1.5\" yOffset=\"2\"/>").GetNodeList("Layer"))[0] as XML);
			Assert.Equal((-0.5f, 0.75f, 1.5f), (layer.z, layer.compression, layer.xOffset));
		} finally {
			// Restored in finally so that a failing assertion cannot leave fr-FR, which writes
			// decimals with a comma, in place for other tests.
			System.Globalization.CultureInfo.CurrentCulture = culture;
		}
	}

	[Fact]
	public void AFactoryCreatesByRegisteredIdAndDestroysBackToNoneActive() {
		Game game = NewLevel();
		Actor a = AddHero(game, 0, 0, 0), b = AddHero(game, 1, 0, 0), c = AddHero(game, 1, 0, 0);
		Assert.IsType<Runner>(a);
		Assert.IsType<Target>(b);
		Assert.Equal((3, 1, 2), (game.heroManager.numActive, game.heroManager.GetNbActiveById(0), game.heroManager.GetNbActiveById(1)));
		// The player is the first hero created.
		Assert.Same(a, game.GetPlayer1());
		game.heroManager.DestroyActor(b);
		// Destroying b shifts c into its slot, so the active list stays packed in creation order.
		Assert.Same(c, game.heroManager.activeFactoryObjects[1]);
		game.heroManager.DestroyAllHero();
		Assert.Equal(0, game.heroManager.numActive);
		Assert.Null(a.animationContainer.parent);
		// DestroyAllHero also detaches the actors' containers and takes them off the camera.
		Assert.Equal(0, game.camera.GetNbActeurs());
	}

	[Fact]
	public void WaitCallbackFiresAfterItsFramesAndNotWhilePaused() {
		Game game = NewLevel();
		int fired = 0;
		game.AddWaitCallback(3, new Callback(c => fired++, null, null), true);
		game.Update();
		game.Update();
		game.Pause(true);
		game.Update();
		game.Update();
		// Four updates have run, two of them paused. Had the paused ones counted, the 3-frame wait
		// would already have fired.
		Assert.Equal(0, fired);
		game.Pause(false);
		game.Update();
		game.Update();
		Assert.Equal(1, fired);
	}

	[Fact]
	public void CirclesAndLinesCollideAndHitsReachOnlyTheTargetTeam() {
		Game game = NewLevel();
		PhysicManager physic = PhysicManager.getinstance();
		Target ally = (Target)AddHero(game, 1, 0, 0), enemy = (Target)AddHero(game, 1, 0, 0);
		CircleCollision allyCol = physic.CreateCircleCollision(100, 100, 20, ally), enemyCol = physic.CreateCircleCollision(130, 100, 20, enemy);
		// Both circles have radius 20 and centres 30 apart, so 30 < 40 and they touch; at 141 the
		// gap of 41 exceeds 40.
		Assert.True(allyCol.Touches(enemyCol.x, enemyCol.y, enemyCol.rayon));
		Assert.False(allyCol.Touches(141, 100, 20));
		// CreateLine takes x1, x2, y1, y2, as the floor below shows. This line runs from (50, 110)
		// to (150, 90) through the centre (100, 100); the next lies along y = 130, which is 30
		// from the centre and beyond radius 20.
		Assert.True(physic.CreateLine(50, 150, 110, 90, false, false).Touches(allyCol));
		Assert.False(physic.CreateLine(50, 150, 130, 130, false, false).Touches(allyCol));
		game.actionLayer.AddTeamCollision(allyCol, game.teamFactory.ALLY1_TEAM);
		game.actionLayer.AddTeamCollision(enemyCol, game.teamFactory.ENEMY1_TEAM);
		// The blast at (115, 100) with radius 50 reaches both circles, but the 30 damage lands
		// only on the ENEMY1_TEAM target, taking it from 100 to 70.
		game.ammoManager.DoDamageAt(game, 115, 100, 0, 0, 50, 30, game.teamFactory.ENEMY1_TEAM, ally, game.actionLayer.metaLayer);
		Assert.Equal((100f, 70f), (ally.hp, enemy.hp));
		Assert.Same(enemyCol, enemy.hits[0]);
		// Once its collision leaves the team, the same blast misses it.
		game.actionLayer.RemoveTeamCollision(enemyCol, game.teamFactory.ENEMY1_TEAM);
		game.ammoManager.DoDamageAt(game, 115, 100, 0, 0, 50, 30, game.teamFactory.ENEMY1_TEAM, ally, game.actionLayer.metaLayer);
		Assert.Equal(70f, enemy.hp);
		Line floor = physic.CreateLine(-2000, 2000, 300, 300, false, false);
		game.actionLayer.AddLine(floor);
		ally.py = 295;
		ally.vy = 5;
		ally.SetRayon(10);
		game.UpdateAllActorColision();
		// Radius 10 at 295 overlaps the floor at 300, so the collision pass sets the actor on the
		// line at 290 and stops its fall.
		Assert.Equal((290f, 0f), (ally.py, ally.vy));
		game.actionLayer.RemoveLine(floor);
		ally.py = 295;
		game.UpdateAllActorColision();
		// Without the line, nothing moves it.
		Assert.Equal(295f, ally.py);
	}

	[Fact]
	public void AnAmmoHitsAnActorOfItsTargetTeamAndTakesHp() {
		Game game = NewLevel();
		Target enemy = (Target)AddHero(game, 1, 0, 0);
		game.actionLayer.AddTeamCollision(PhysicManager.getinstance().CreateCircleCollision(300, 200, 20, enemy), game.teamFactory.ENEMY1_TEAM);
		MetaAmmo meta = MetaManager.getinstance().CreateMetaAmmo(0, game.actionLayer.metaLayer, game.teamFactory.ENEMY1_TEAM, null);
		meta.x = 200;
		meta.y = 200;
		meta.dmg = 40;
		DestroyableAmmo ammo = (DestroyableAmmo)game.ammoManager.CreateAmmo(meta);
		ammo.SetRayon(10);
		ammo.UpdateCircleColPos();
		// At x 200 the ammo misses. At 290 its circle overlaps the target's circle at 300, and 40
		// damage leaves 60.
		Assert.False(ammo.MakeSplashDmg(100, true));
		ammo.px = 290;
		ammo.UpdateCircleColPos();
		Assert.True(ammo.MakeSplashDmg(100, true));
		Assert.Equal(60f, enemy.hp);
		game.ammoManager.DestroyAllAmmo();
		Assert.Equal(0, game.ammoManager.numActive);
	}
}
