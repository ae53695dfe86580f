/*
 * Tests the game's progress rules directly on a fresh save slot, without clicking through screens.
 * Each test starts from NewGame, which builds the store, selects slot 0 of a "Test" save, resets
 * every weapon's level and clears the progress. Weapons such as Bolt are static entries that keep
 * their level and owned state between tests, which is why that reset is needed. The tests then
 * cover buying, upgrading, equipping, saving and reloading, unlocking missions, trophies and
 * diamonds, and the in-app store.
 */
using UnityEngine;
using Xunit;

// The shop rules, the save slot, the missions, the trophies and the store, through the player's progress.
[Collection("player")]
public class ProgressTests {
	/// <summary>
	/// A shared static equipment entry, so its lvl is reset by NewGame before each test.
	/// </summary>
	private static MetaEquipWeapon Bolt = MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION;

	// Slot 0 of a "Test" save, selected as DM_Main selects it, made a new game; the shop's weapons back at level 0.
	private static MetaGameProgress NewGame() {
		new Jukebox(new DM_SfxFactory());
		ExternalAPIManager.SetPremiumAPI(new InAppStoreController());
		FileManager files = new FileManager(null, new DM_GameProgressFactory(), 1, "Test");
		files.SelectGameProgress(files.GetGameProgress(0));
		// Weapon levels live on the static equipment entries, not in the slot, so they are set
		// back to 0 by hand here.
		for (int i = 0; i < MetaEquipmentEnum.getnumEquip(); i++) {
			MetaEquipWeapon weapon = MetaEquipmentEnum.GetFromId(i) as MetaEquipWeapon;
			if (weapon != null) weapon.lvl = 0;
		}
		MetaGameProgress progress = DM_GameProgress.getgameProgess().metaProgress;
		// Clear resets the selected slot's progress, so each test starts from the same state.
		progress.Clear();
		return progress;
	}

	[Fact]
	public void BuyingAWeaponTakesItsCostAndIsRefusedWhenCashIsShort() {
		MetaGameProgress progress = NewGame();
		// The bolt-action costs 2000, as the second purchase shows: 2500 becomes 500. So 1999 is
		// one short and the purchase is refused.
		progress.cash = 1999;
		progress.BuyEquip(Bolt);
		Assert.Equal(1999, progress.cash);
		Assert.False(Bolt.getisOwned());
		progress.cash = 2500;
		progress.BuyEquip(Bolt);
		Assert.Equal(500, progress.cash);
		Assert.True(Bolt.getisOwned());
		// Once owned, the weapon's cost reads 500.
		Assert.Equal(500, Bolt.cost);
	}

	[Fact]
	public void AnOwnedWeaponIsUpgradedToLevel4AndNoFurther() {
		MetaGameProgress progress = NewGame();
		progress.cash = 2499;
		// An unowned weapon cannot be upgraded. After buying, 499 is still below the 500 shown as
		// its cost, so the second upgrade is refused as well.
		progress.UpgradeEquip(Bolt);
		progress.BuyEquip(Bolt);
		progress.UpgradeEquip(Bolt);
		Assert.Equal(0, Bolt.lvl);
		Assert.Equal(499, progress.cash);
		progress.cash = 3500;
		// Four upgrades spend 3000 of the 3500. The fifth call, made at level 4, changes neither
		// the level nor the cash.
		for (int i = 0; i < 5; i++) progress.UpgradeEquip(Bolt);
		Assert.Equal(4, Bolt.lvl);
		Assert.True(Bolt.isMaxed);
		Assert.Equal(500, progress.cash);
		Assert.Equal(90, Bolt.power);
	}

	[Fact]
	public void WeaponsAreEquippedInEachSlotAndABigGunTakesBoth() {
		MetaGameProgress progress = NewGame();
		MetaEquipInventory inventory = progress.metaInventory;
		MetaHero hero = progress.metaHero;
		MetaEquipWeapon p226 = MetaEquipmentEnum.SINGLE_GUN_1_1HAND_P226, akm = MetaEquipmentEnum.SINGLE_GUN_6_2HANDS_AKM;
		MetaEquipWeapon cal50 = MetaEquipmentEnum.BIG_GUN_1_BIG_50CAL;
		progress.cash = 100000;
		progress.BuyEquip(Bolt);
		progress.BuyEquip(akm);
		progress.BuyEquip(cal50);
		// The MK19 was never bought, so equipping it leaves the second slot as it was.
		hero.Equip(MetaEquipmentEnum.BIG_GUN_3_BIG_MK19, MetaHero.EQUIP_SLOT_SECOND);
		hero.Equip(Bolt, MetaHero.EQUIP_SLOT_SECOND);
		Assert.Same(p226, inventory.equippedWeapon1);
		Assert.Same(Bolt, inventory.equippedWeapon2);
		hero.Equip(akm, MetaHero.EQUIP_SLOT_FIRST);
		// Moving the bolt-action from the second slot to the first sends the AKM that was in the
		// first slot to the second.
		hero.Equip(Bolt, MetaHero.EQUIP_SLOT_FIRST);
		Assert.Same(Bolt, inventory.equippedWeapon1);
		Assert.Same(akm, inventory.equippedWeapon2);
		// Equipping an already-equipped weapon without naming a slot keeps both slots as they are.
		hero.Equip(Bolt);
		Assert.Same(Bolt, inventory.equippedWeapon1);
		Assert.Same(akm, inventory.equippedWeapon2);
		// The .50 cal takes the first slot and empties the second, so the hero no longer carries
		// two guns.
		hero.Equip(cal50);
		Assert.Same(cal50, inventory.equippedWeapon1);
		Assert.True(inventory.equippedWeapon2.getisNull());
		Assert.False(hero.hasDualGun);
		// Putting the P226 back in the first slot unequips the big gun.
		hero.Equip(p226, MetaHero.EQUIP_SLOT_FIRST);
		Assert.Same(p226, inventory.equippedWeapon1);
		Assert.False(cal50.getisEquipped());
	}

	[Fact]
	public void TheSlotIsSavedAndLoadsTheSameAfterANewFileManager() {
		MetaGameProgress progress = NewGame();
		progress.cash = 50000;
		progress.kills = 12;
		progress.BuyEquip(Bolt);
		progress.UpgradeEquip(Bolt);
		progress.UpgradeEquip(Bolt);
		progress.metaHero.Equip(Bolt, MetaHero.EQUIP_SLOT_SECOND);
		progress.BuyEquip(MetaEquipmentEnum.CAR_3);
		progress.metaHero.Equip(MetaEquipmentEnum.CAR_3);
		FileManager.getinstance().SaveToExternalAPI();
		FileManager.getinstance().GetGameProgress(0); // the slot read again: the next save still goes to it
		progress.metaStory.GetMission(0).completed = true;
		progress.metaStory.GetMission(0).rank = MetaMissionProgress.RANK_3;
		// Encoded after the save, so these mission changes appear in the string but were not yet
		// written when it was taken.
		string saved = DM_GameProgress.getgameProgess().Encode();
		// Only the start of the encoding is checked: inventory, equipped weapons, progress numbers
		// including the 12 kills, and the first two missions.
		Assert.StartsWith("0[INV]1[INV]13[INV]16[INV]30[INV]0[EQUIP]0[INV]12[INV]16[INV]30[INV]1[EQUIP]2[INV]13[PRO]36800[PRO]12[PRO]3[MISSION]True[MISSION]0[STORY]0[MISSION]False[MISSION]1[STORY]", saved);
		FileManager.getinstance().SaveToExternalAPI();
		// Set to 0 so that only loading can bring the level back to 2.
		Bolt.lvl = 0;
		// A new FileManager reads the slot back from the stored save.
		FileManager files = new FileManager(null, new DM_GameProgressFactory(), 1, "Test");
		GameProgress loaded = files.GetGameProgress(0);
		Assert.Equal(saved, loaded.Encode());
		Assert.Equal(2, Bolt.lvl);
		Assert.Same(Bolt, loaded.metaProgress.metaInventory.equippedWeapon2);
		Assert.True(loaded.metaProgress.metaStory.GetMission(0).completed);
	}

	[Fact]
	public void AMissionIsLockedUntilTheOneBeforeIsCompleted() {
		MetaStoryProgress story = NewGame().metaStory;
		Assert.False(story.GetMission(0).isLocked);
		Assert.True(story.GetMission(1).isLocked);
		Assert.Equal(0, story.GetNextMissionId());
		story.GetMission(0).completed = true;
		Assert.False(story.GetMission(1).isLocked);
		Assert.True(story.GetMission(2).isLocked);
		Assert.Equal(1, story.GetNextMissionId());
		// Selecting mission 0 or mission 1 does not move the next mission away from 1.
		story.metaMissionSelected = story.GetMission(0);
		Assert.Equal(1, story.GetNextMissionId());
		story.metaMissionSelected = story.GetMission(1);
		Assert.Equal(1, story.GetNextMissionId());
	}

	[Fact]
	public void ATrophyIsBestowedOnceAndGivesADiamondThatBuysACostume() {
		MetaGameProgress progress = NewGame();
		// Clears the stored trophy list so none count as already given.
		PlayerPrefs.SetString("Achievements", "");
		AchievementManager trophies = AchievementManager.getinstance();
		trophies.BestowAchievement(MetaTrophyEnum.TROPHY_1);
		// The repeated trophy is not counted twice, so three calls bestow two trophies.
		trophies.BestowAchievement(MetaTrophyEnum.TROPHY_1);
		trophies.BestowAchievement(MetaTrophyEnum.TROPHY_2);
		Assert.Equal(2, trophies.numBestowed);
		// With two trophies the costume is still refused.
		progress.BuyCostume(MetaEquipmentEnum.COSTUME_1);
		Assert.False(MetaEquipmentEnum.COSTUME_1.getisOwned());
		trophies.BestowAchievement(MetaTrophyEnum.TROPHY_3);
		Assert.Equal(3, progress.getdiamondLeft());
		// Three trophies leave 3 diamonds, and the costume takes all of them, leaving 0.
		progress.BuyCostume(MetaEquipmentEnum.COSTUME_1);
		Assert.True(MetaEquipmentEnum.COSTUME_1.getisOwned());
		Assert.Equal(0, progress.getdiamondLeft());
	}

	[Fact]
	public void TheStoreRefusesAPurchaseUnlessItIsPaidAndAPaidGoldPackAddsItsCash() {
		MetaGameProgress progress = NewGame();
		IPremiumAPIController store = ExternalAPIManager.getpremiumAPI();
		MetaExternalPremiumItem gold2 = MetaExternalItemEnum.META_GOLD2;
		int bought = store.GetItemNumBought(gold2), money = progress.moneyBought;
		// Before MarkPaid the store refuses the item, and neither the last purchase nor the count
		// changes.
		Assert.False(store.Purchase(gold2));
		Assert.False(store.IsLastItemPurchased(gold2));
		Assert.Equal(bought, store.GetItemNumBought(gold2));
		InAppBilling.MarkPaid(gold2.id1);
		Assert.True(store.Purchase(gold2));
		Assert.True(store.IsLastItemPurchased(gold2));
		// Only the item just bought reads as the last purchase.
		Assert.False(store.IsLastItemPurchased(MetaExternalItemEnum.META_GOLD1));
		Assert.Equal(bought + 1, store.GetItemNumBought(gold2));
		Assert.Equal(money + 10000, progress.moneyBought);
		progress.Clear();
		// After Clear the cash equals the total money bought, which now includes the 10000 pack.
		Assert.Equal(money + 10000, progress.cash);
		// The paid mark is used up by one purchase, so a second one is refused.
		Assert.False(store.Purchase(gold2));
	}
}
