/*
 * Builds a playable level by hand and drives the hero's weapons, ammo and items through it, with
 * one frame per game.Update call. NewLevel preloads visuals until the prefab manager is ready,
 * creates the animation, sound, manager and physics objects, and then inits the game with a
 * screen-sized meta game and loads the UI level XML. AddHero, AddFoe and Throw place actors in
 * that game, and PlayerHost mouse calls set the input that later updates read. The xUnit "player"
 * collection keeps these tests from running in parallel with others in it.
 */
using System;
using UnityEngine;
using Xunit;

// The hero rides, aims and shoots: weapons, ammo, items.
[Collection("player")]
public class WeaponsTests {
	/// <summary>
	/// An empty event type gives the level event factory one class to register; Foes registers
	/// DM_Actor, which is the type AddFoe casts CreateActor's result to.
	/// </summary>
	public class LevelEventShopScreen : LevelEvent { }
	class Events : LevelEventFactory { protected override void AddGameClass() { PushClassLink(typeof(LevelEventShopScreen)); } }
	class Foes : EnemyFactory { protected override void AddGameClass() { PushClassLink(typeof(DM_Actor)); } }

	static Game NewLevel() {
		PlayerHost.Reset();
		PrefabManager libs = (PrefabManager)new GameObject("FlashManager").AddComponent(typeof(PrefabManager));
		libs.metaFlasToLoad = new[] { "DM_AllVisual_part1" };
		while (!libs.isInit) libs.PreloadFrame();
		new AnimationManager(new DM_AnimationFactory());
		new Jukebox(new DM_SfxFactory());
		Game game = new Game();
		// The managers are passed by position, and the enemy and level event managers get the
		// local Foes and Events factories.
		GameManagers managers = new GameManagers(new DM_AmmoManager(game, new DM_AmmoFactory()), new DM_BehaviorManager(game, new DM_BehaviorFactory()), new DM_GameEffectManager(game, new DM_GameEffectFactory()), new EnemyManager(game, new Foes()), new LevelEventManager(game, new Events()), new DM_HeroManager(game, new DM_HeroFactory()), new DM_ItemManager(game, new DM_ItemFactory()), new DM_MetaManager(game, new DM_MetaFactory()), new SpeedManager(), new SK_WeaponManager(game, new SK_WeaponFactory()), new TeamFactory());
		new PhysicManager(game, new PhysicFactory());
		MetaGame metaGame = MetaManager.getinstance().CreateMetaGame(Screen.width, Screen.height);
		metaGame.gameManagers = managers;
		game.Init(metaGame);
		MetaLevel level = new MetaLevel();
		level.LoadFromXML(LevelXML.LEVEL_UI_XML, game);
		game.LoadLevel(level, null, null);
		return game;
	}

	/// <summary>
	/// Each gun is added to the inventory before it is equipped; with no guns, the first test
	/// expects the hero to hold the one-hand P226.
	/// </summary>
	static Hero AddHero(Game game, params MetaEquipment[] guns) {
		MetaHero metaHero = new MetaHero();
		foreach (MetaEquipment gun in guns) {
			metaHero.metaInventory.AddItem(gun);
			metaHero.Equip(gun);
		}
		return (Hero)game.AddPlayerFromMeta(((DM_HeroManager)game.heroManager).CreateMetaHero(metaHero, 0, 0), true);
	}

	static DM_Actor AddFoe(Game game, float x, float y) {
		// The foe has 10000 hp on the enemy team, so the tests read damage as 10000 minus hp; x
		// and y are truncated to int.
		MetaMKActor meta = DM_MetaManager.gettypedInstance().CreateCustomMetaMKActor(DM_MetaFactory.ID_META_MK_ACTOR, 0, (int)x, (int)y, 10000, 0, 0, game.teamFactory.ENEMY1_TEAM, game.teamFactory.ALLY1_TEAM, game.actionLayer.metaLayer, null);
		DM_Actor foe = (DM_Actor)game.enemyManager.CreateActor(meta);
		foe.circleCol.rayon = 40;
		return foe;
	}

	/// <summary>
	/// Heading of the ammo's velocity in degrees: vx 1, vy 0 gives 0 and vx 0, vy 1 gives 90, in
	/// the range -180 to 180.
	/// </summary>
	static float Angle(Actor ammo) {
		return (float)(System.Math.Atan2(ammo.vy, ammo.vx) * 180 / System.Math.PI);
	}

	[Fact]
	public void TheHeroShootsTheEnemyUnderTheMouseOnceAPressEmptiesHisMagazineAndReloads() {
		Game game = NewLevel();
		Hero hero = AddHero(game);
		Assert.IsType<WeaponThrowAmmo>(hero.weapon);
		Assert.Equal(MetaEquipmentEnum.SINGLE_GUN_1_1HAND_P226.id, hero.weapon.metaMKWeapon.metaEquipWeapon.id);
		// One update with the mouse 200 pixels left of centre aims without firing.
		PlayerHost.MoveMouse(Screen.width / 2 - 200, Screen.height / 2);
		game.Update();
		Assert.Equal(0, game.ammoManager.numActive);
		// The expected aim converts the same screen point, shifted by the resolution offsets, into
		// action layer coordinates.
		Point seen = game.camera.ConvertPointToMoteur(new Point { x = Screen.width / 2 - 200 + ResolutionManager.GetXOffsetLeft(), y = Screen.height / 2 + ResolutionManager.GetYOffsetDown() }, game.actionLayer);
		Assert.Equal(seen.x, hero.handleAim.x, 2);
		Assert.Equal(seen.y, hero.handleAim.y, 2);
		// The foe sits on the aim point, so the first shot heads for it.
		DM_Actor foe = AddFoe(game, hero.handleAim.x, hero.handleAim.y);
		MetaMKWeapon gun = hero.weapon.metaMKWeapon;
		int mags = gun.ammoPerMags;
		PlayerHost.SetMouseButton(true);
		// One update with the button down fires once, spends one round and prints no SFX_CASH.
		Assert.DoesNotContain("SFX_CASH", PlayerRun.Output(game.Update));
		Assert.Equal(mags - 1, gun.nbAmmo);
		Assert.IsType<NormalAmmo>(game.ammoManager.activeFactoryObjects[0]);
		int frames = 0;
		while (foe.hp == 10000 && frames++ < 20) game.Update();
		Assert.Equal(10000 - gun.metaAmmo.dmg, foe.hp);
		Assert.Equal(mags - 1, gun.nbAmmo);
		// Toggles the button every frame so that each shot needs a fresh press; frames keeps
		// counting from the wait above toward the cap of 100.
		while (gun.nbAmmo > 0 && frames++ < 100) {
			PlayerHost.SetMouseButton(frames % 2 == 0);
			game.Update();
		}
		Assert.Equal(0, gun.nbAmmo);
		// A press on an empty magazine fires nothing, and further updates refill it to
		// ammoPerMags.
		PlayerHost.SetMouseButton(true);
		game.Update();
		Assert.Equal(0, gun.nbAmmo);
		while (gun.nbAmmo == 0 && frames++ < 100) game.Update();
		Assert.Equal(mags, gun.nbAmmo);
		// With the button released, 30 frames spend nothing and every bullet has gone.
		PlayerHost.SetMouseButton(false);
		for (int i = 0; i < 30; i++) game.Update();
		Assert.Equal(mags, gun.nbAmmo);
		Assert.Equal(0, game.ammoManager.numActive);
	}

	[Fact]
	public void SpreadAndShotgunFireTheirPelletsOverTheirAngleAndTheGatlingFiresTwiceAShot() {
		Game game = NewLevel();
		Hero hero = AddHero(game);
		// angleErreur is zeroed so that pellet angles come only from the weapon's totalAngle.
		foreach (MetaEquipWeapon equip in new[] { MetaEquipmentEnum.SINGLE_GUN_3_1HAND_2BARREL, MetaEquipmentEnum.SINGLE_GUN_5_2HANDS_SHOTGUN }) {
			MetaMKWeapon meta = ((SK_WeaponManager)game.weaponManager).CreateFromMetaEquipWeapon(equip);
			meta.angleErreur = 0;
			meta.coolDown = 1;
			SK_Weapon weapon = (SK_Weapon)game.weaponManager.CreateWeapon(meta);
			weapon.Shoot(hero, 0, 0, 1, 0, null);
			// One Shoot puts six pellets in flight but takes only one round from the magazine.
			Assert.Equal(6, game.ammoManager.numActive);
			// min and max start outside the -180 to 180 range of Angle, so the first pellet sets
			// both.
			float min = 360, max = -360;
			for (int i = 0; i < 6; i++) {
				min = Math.min(min, Angle((Actor)game.ammoManager.activeFactoryObjects[i]));
				max = Math.max(max, Angle((Actor)game.ammoManager.activeFactoryObjects[i]));
			}
			// The outermost pellets must lie within 0.5 degrees of half of totalAngle on either
			// side; a totalAngle of 30 needs -15 and 15.
			Assert.Equal((-meta.totalAngle / 2, meta.totalAngle / 2), ((double)min, (double)max), new Near());
			Assert.Equal(meta.ammoPerMags - 1, meta.nbAmmo);
			// Clears the pellets so the next weapon's count starts from zero.
			game.ammoManager.DestroyAllAmmo();
		}
		Assert.IsType<WeaponShotGun>(game.weaponManager.CreateWeapon(((SK_WeaponManager)game.weaponManager).CreateFromMetaEquipWeapon(MetaEquipmentEnum.SINGLE_GUN_5_2HANDS_SHOTGUN)));
		game.heroManager.DestroyAllHero();
		hero = AddHero(game, MetaEquipmentEnum.BIG_GUN_2_BIG_GATLING);
		MetaMKWeapon gatling = hero.weapon.metaMKWeapon;
		gatling.coolDown = 1;
		hero.weapon.Shoot(hero, 0, 0, 1, 0, null);
		// One Gatling shot puts two ammo in flight and spends two rounds.
		Assert.Equal((2, gatling.ammoPerMags - 2), (game.ammoManager.numActive, gatling.nbAmmo));
		// Another shooter fires once a shot while the courier holds the Gatling.
		MetaMKWeapon uzi = ((SK_WeaponManager)game.weaponManager).CreateMetaWeaponEnemy_UZI(5);
		uzi.coolDown = 1;
		((SK_Weapon)game.weaponManager.CreateWeapon(uzi)).Shoot(AddFoe(game, 0, 0), 0, 0, 1, 0, null);
		// The enemy UZI adds one ammo, making three, and spends one round; the UZI equipment entry
		// has no player weapon, so the lookup returns null.
		Assert.Equal((3, uzi.ammoPerMags - 1), (game.ammoManager.numActive, uzi.nbAmmo));
		Assert.Null(((SK_WeaponManager)game.weaponManager).CreateFromMetaEquipWeapon(MetaEquipmentEnum.ENEMY_SMALL_GUN_UZI));
		// An automatic gun fires while the mouse is held.
		PlayerHost.SetMouseButton(true);
		for (int i = 0; i < 30; i++) game.Update();
		PlayerHost.SetMouseButton(false);
		// Starting two rounds down at two rounds a shot, ending below ammoPerMags minus 6 takes at
		// least three more shots in the 30 held frames.
		Assert.True(gatling.nbAmmo < gatling.ammoPerMags - 6);
	}

	/// <summary>
	/// Pairs are equal when both items differ by under 0.5; the constant hash puts every pair in
	/// one bucket, so Equals alone decides.
	/// </summary>
	class Near : System.Collections.Generic.IEqualityComparer<(double, double)> {
		public bool Equals((double, double) a, (double, double) b) { return System.Math.Abs(a.Item1 - b.Item1) < 0.5 && System.Math.Abs(a.Item2 - b.Item2) < 0.5; }
		public int GetHashCode((double, double) a) { return 0; }
	}

	[Fact]
	public void APumpGunWaitsForItsPumpAndAnUpgradedGunUsesItsLevelStats() {
		Game game = NewLevel();
		Hero hero = AddHero(game, MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION);
		MetaMKWeapon bolt = hero.weapon.metaMKWeapon;
		// The number of updates the pump needs, rounded up: a pumpNumFrame of 12 at a pumpSpd of 3
		// gives 4.
		int mags = bolt.ammoPerMags, pumpFrames = (int)System.Math.Ceiling(bolt.metaEquipWeapon.pumpNumFrame / bolt.pumpSpd);
		// A pump longer than two frames keeps a press during the pump apart from a press after it.
		Assert.True(mags > 1 && pumpFrames > 2);
		game.Update();
		PlayerHost.SetMouseButton(true);
		game.Update();
		Assert.Equal(mags - 1, bolt.nbAmmo);
		PlayerHost.SetMouseButton(false);
		// The next press lands before the pump is done and fires nothing; after one more release,
		// the following press fires.
		for (int i = 0; i < pumpFrames - 1; i++) game.Update();
		PlayerHost.SetMouseButton(true);
		game.Update();
		Assert.Equal(mags - 1, bolt.nbAmmo);
		PlayerHost.SetMouseButton(false);
		game.Update();
		PlayerHost.SetMouseButton(true);
		game.Update();
		Assert.Equal(mags - 2, bolt.nbAmmo);
		PlayerHost.SetMouseButton(false);

		MetaEquipWeapon p226 = MetaEquipmentEnum.SINGLE_GUN_1_1HAND_P226;
		int lvl = p226.lvl;
		// The P226 entry is shared with the other tests, so its lvl is restored in finally.
		try {
			p226.lvl = 2;
			MetaMKWeapon upgraded = ((SK_WeaponManager)game.weaponManager).CreateFromMetaEquipWeapon(p226);
			// lvl 2 reads the lvl3 constants; angleErreur is 72 times one minus accuracy, so an
			// accuracy of 0.75 gives 18.
			Assert.Equal((GameConstants.SINGLE_GUN_1_P226_POW.lvl3, (int)GameConstants.SINGLE_GUN_1_P226_MAGS.lvl3), (upgraded.metaAmmo.dmg, upgraded.ammoPerMags));
			Assert.Equal((1 - GameConstants.SINGLE_GUN_1_P226_ACCURACY.lvl3) * 72, upgraded.angleErreur, 3);
		} finally {
			p226.lvl = lvl;
		}
	}

	[Fact]
	public void ACocktailExplodesAtItsLimitAndHurtsTheTargetTeamOnly() {
		Game game = NewLevel();
		Hero hero = AddHero(game);
		DM_Actor foe = AddFoe(game, hero.px, hero.py);
		// y grows downward here, so the limit lies 200 lower than the camera's Y.
		float limit = game.camera.GetY() + 200;
		CocktailAmmo cocktail = Throw(game, foe, hero.px - 600, hero.py - 1); // above its lowest limit
		float top = cocktail.py;
		int frames = 0;
		// Tracks the highest point, meaning the smallest y, until no ammo is active or 200 frames
		// pass.
		while (game.ammoManager.numActive > 0 && frames++ < 200) {
			top = Math.min(top, cocktail.py);
			game.Update();
		}
		Assert.True(top < hero.py - 50 && frames < 200);
		// The cocktail stops at or past the limit, by less than 50 plus its last vy, and leaves a
		// game effect active.
		Assert.True(cocktail.py >= limit && cocktail.py < limit + 50 + cocktail.vy);
		Assert.True(game.gameEffectManager.numActive > 0);
		double hp = hero.hp;
		Assert.Equal(hp, hero.maxHp);
		// A second throw from 100 above the hero ends above the limit, takes its 45 dmg from the
		// full-hp hero and leaves the throwing foe at 10000.
		cocktail = Throw(game, foe, hero.px, hero.py - 100);
		for (int i = 0; i < 100 && game.ammoManager.numActive > 0; i++) game.Update();
		Assert.True(cocktail.py < limit);
		Assert.Equal(hp - 45, hero.hp);
		Assert.Equal(10000, foe.hp);
	}

	static CocktailAmmo Throw(Game game, DM_Actor thrower, float x, float y) {
		// The cocktail is made on the ally team with the given thrower; dmg 45 is the amount the
		// hp check expects.
		MetaAmmo meta = DM_MetaManager.gettypedInstance().CreateMetaAmmo(DM_AmmoFactory.ID_COCKTAIL_AMMO, game.actionLayer.metaLayer, game.teamFactory.ALLY1_TEAM, thrower);
		meta.x = x;
		meta.y = y;
		meta.dmg = 45;
		return (CocktailAmmo)game.ammoManager.CreateAmmo(meta);
	}

	[Fact]
	public void TheHerosHpComesFromHisCarAndAtZeroHeDies() {
		Game game = NewLevel();
		Hero hero = AddHero(game);
		// The hero's hp comes from CAR_2, and equipping CAR_4 afterwards changes only a newly
		// built meta hero, not the live one.
		Assert.Equal(GameConstants.GetCarHp(MetaEquipmentEnum.CAR_2.id), hero.hp);
		hero.metaHero.metaPerso.metaInventory.AddItem(MetaEquipmentEnum.CAR_4);
		hero.metaHero.metaPerso.Equip(MetaEquipmentEnum.CAR_4);
		MetaMKHero meta = ((DM_HeroManager)game.heroManager).CreateMetaHero(hero.metaHero.metaPerso, 0, 0);
		Assert.Equal(GameConstants.GetCarHp(MetaEquipmentEnum.CAR_4.id), meta.hp);
		Assert.NotEqual(meta.hp, hero.hp);
		game.Update();
		MetaAmmo shot = DM_MetaManager.gettypedInstance().CreateMetaAmmo(DM_AmmoFactory.ID_NORMAL_AMMO, game.actionLayer.metaLayer, game.teamFactory.ALLY1_TEAM, null);
		(shot.x, shot.y, shot.vx, shot.dmg) = (hero.px - 300, hero.py - 125, 1, 10);
		game.ammoManager.CreateAmmo(shot);
		for (int i = 0; i < 10; i++) game.Update();
		Assert.Equal(GameConstants.GetCarHp(MetaEquipmentEnum.CAR_2.id) - 10, hero.hp);
		// Damage of hp minus 1 at the hero's circle leaves exactly 1 hp, an ENEMY1_TEAM hit
		// changes nothing, and a last ally hit of 1 kills him.
		game.ammoManager.DoDamageAt(game, (int)hero.circleCol.x, (int)hero.circleCol.y, 0, 0, 50, (float)hero.hp - 1, game.teamFactory.ALLY1_TEAM, null, game.actionLayer.metaLayer);
		Assert.Equal((1.0, false), (hero.hp, hero.IsDead()));
		game.ammoManager.DoDamageAt(game, (int)hero.circleCol.x, (int)hero.circleCol.y, 0, 0, 50, 1, game.teamFactory.ENEMY1_TEAM, null, game.actionLayer.metaLayer);
		Assert.Equal(1.0, hero.hp);
		game.ammoManager.DoDamageAt(game, (int)hero.circleCol.x, (int)hero.circleCol.y, 0, 0, 50, 1, game.teamFactory.ALLY1_TEAM, null, game.actionLayer.metaLayer);
		Assert.True(hero.IsDead());
	}

	[Fact]
	public void TheJumpRampMakesTheHeroJumpAndLandBack() {
		Game game = NewLevel();
		Hero hero = AddHero(game);
		float floor = hero.py;
		MetaMKActor meta = DM_MetaManager.gettypedInstance().CreateMetaDMItem(DM_ItemFactory.ID_JUMP);
		meta.x = hero.px;
		// The ramp sits 100 below the hero; two updates lift him above the floor.
		meta.y = hero.py + 100;
		DM_Jump ramp = (DM_Jump)game.itemManager.CreateActor(meta);
		game.Update();
		game.Update();
		Assert.True(hero.py < floor);
		// Moves the ramp far off to x -3001 so that the next 60 frames measure one jump.
		ramp.px = -3001;
		float top = hero.py;
		for (int i = 0; i < 60; i++) {
			game.Update();
			top = Math.min(top, hero.py);
		}
		// The peak must be more than 100 above the floor, and the hero must end exactly at floor
		// with upFloor false.
		Assert.True(top < floor - 100);
		Assert.Equal(floor, hero.py);
		Assert.False(hero.upFloor);
	}
}
