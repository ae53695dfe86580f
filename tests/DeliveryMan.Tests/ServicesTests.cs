/*
 * Checks the platform services through the player's printed log. InOrder requires given lines to
 * appear in sequence. The tests cover the startup order of the services, how an interstitial moves
 * between the two ad networks, the ad asked for after a won mission, store purchases with and
 * without a paid mark, and two cheats that add cash. NewGame sets up a slot directly for the
 * cheats, while the other tests use the game the player started.
 */
using System;
using UnityEngine;
using Xunit;

// Google Play's services: the ads networks, the store's purchase flow and the debug cheats.
[Collection("player")]
public class ServicesTests {
	private static void InOrder(string output, params string[] lines) {
		int at = 0;
		foreach (string line in lines) {
			// Each search starts where the previous line was found, so the lines must appear in
			// the given order.
			at = output.IndexOf(line, at);
			Assert.True(at >= 0, line + " missing in order from:\n" + output);
		}
	}

	// A new game in slot 0 of a "Test" save, the store connected as DM_Main connects it.
	private static MetaGameProgress NewGame(int cash) {
		ExternalAPIManager.SetPremiumAPI(new InAppStoreController());
		FileManager files = new FileManager(null, new DM_GameProgressFactory(), 1, "Test");
		files.SelectGameProgress(files.GetGameProgress(0));
		MetaGameProgress progress = DM_GameProgress.getgameProgess().metaProgress;
		progress.cash = cash;
		return progress;
	}

	[Fact]
	public void OnGooglePlayTheServicesStartAndAnInterstitialShowsThroughTheNextActiveNetworkAFailureMovingOn() {
		string output = PlayerRun.Run("frames 200");
		InOrder(output, "InAppBilling.Connect", "HeyzapAds.start", "WWW http://gamedata.example/api/network?c=googleplay",
			"DGPlugin.LoadEntitlements", "Flurry event: Num Sessions", "ActivateAll");
		Assert.DoesNotContain("Exception", output);
		// The first network has an ad and shows it. The next call goes to the other network, which
		// has none and fails. The third call is back on the first network, which shows its ad.
		output = PlayerRun.Output(() => {
			AdBuddizBinding.MarkAdAvailable();
			DM_Main.ShowInterstitial();
			PlayerHost.Frames(2);
			AdBuddizBinding.MarkAdAvailable();
			DM_Main.ShowInterstitial();
			PlayerHost.Frames(2);
		});
		InOrder(output, "AdBuddizBinding.showAd: ad shown", "Show ADs OF adbudiz", "Adbuddiz : Ads Success",
			"HZInterstitialAd.show default: no ad available", "Show ADs OF heyzap", "Heyzap : Fail to load interstitial",
			"AdBuddizBinding.showAd: ad shown", "Show ADs OF adbudiz", "Adbuddiz : Ads Success");
		// After the last success both the shown-network index and the failure streak are 0.
		Assert.Equal((0, 0), (DM_Main.diffAdsNetwork.lastNetworkShownIndex, DM_Main.diffAdsNetwork.errorInARow));
		// With no ad anywhere, the networks are tried in turn: the first try, then three more while fewer than three failed in a row.
		output = PlayerRun.Output(() => {
			DM_Main.ShowInterstitial();
			PlayerHost.Frames(10);
		});
		InOrder(output, "Show ADs OF heyzap", "Show ADs OF adbudiz", "Show ADs OF heyzap");
		// Split yields one more piece than there are separators, so this counts exactly four
		// attempts.
		Assert.Equal(4, output.Split("Show ADs OF").Length - 1);
	}

	[Fact]
	public void AMissionWonAsksTheAdNetworksForAnInterstitialThenShowsTheRestOfTheHouseAds() {
		PlayerRun.Run("frames 400");
		// Turns ads back on, so the finished level asks for an interstitial.
		PlayerPrefs.SetInt("adsremoved", 0);
		string output = PlayerRun.Output(() => {
			DM_Main.getinstance().LaunchGame(AllMetaLevels.Missions[0]);
			PlayerHost.Frames(5);
			DM_Game.instance.FinishLevel();
			PlayerHost.Frames(100);
		});
		InOrder(output, "FinishLevel", "ShowInterstitial", "AdBuddizBinding.showAd: no ad available", "Show ADs OF adbudiz", "show rest", "show rest 2");
		// The cash is also stored under tempscash.
		Assert.Equal(DM_GameProgress.getgameProgess().metaProgress.cash, PlayerPrefs.GetInt("tempscash"));
	}

	// Buys in the game started in the player (its store connected by DM_Main.Init); what the player then draws.
	private static string Buy(MetaExternalPremiumItem item) {
		return PlayerRun.Output(() => {
			DM_Main.getinstance().Purchase(item);
			PlayerHost.Frames(2);
			Player.Program.Run(new[] { "dump" });
		});
	}

	[Fact]
	public void AnUnpaidPurchaseChangesNothingAndShowsTheFailure() {
		PlayerRun.Run("frames 200");
		MetaGameProgress progress = DM_GameProgress.getgameProgess().metaProgress;
		MetaExternalPremiumItem gold1 = MetaExternalItemEnum.META_GOLD1;
		int cash = progress.cash, bought = ExternalAPIManager.getpremiumAPI().GetItemNumBought(gold1);
		string output = Buy(gold1);
		Assert.Equal(cash, progress.cash);
		Assert.Equal(bought, ExternalAPIManager.getpremiumAPI().GetItemNumBought(gold1));
		// Without MarkPaid the purchase fails, and the cash and the bought count stay as they
		// were.
		Assert.Contains("Oops ! We couldn't complete your transaction", output);
	}

	[Fact]
	public void APaidGoldPackAddsItsCashOnce() {
		PlayerRun.Run("frames 200");
		MetaGameProgress progress = DM_GameProgress.getgameProgess().metaProgress;
		MetaExternalPremiumItem gold2 = MetaExternalItemEnum.META_GOLD2;
		int cash = progress.cash;
		InAppBilling.MarkPaid(gold2.id1);
		Assert.Contains("Transaction Completed!", Buy(gold2));
		Assert.Equal(cash + 10000, progress.cash);
		// The paid mark is used up by the first purchase, so the second fails and the cash stays
		// at cash + 10000.
		Assert.Contains("Oops ! We couldn't complete your transaction", Buy(gold2));
		Assert.Equal(cash + 10000, progress.cash);
	}

	[Fact]
	public void TheMoneyCommandAddsItsAmountToTheCash() {
		MetaGameProgress progress = NewGame(100);
		DM_Debug.Init(null);
		GameTree.DoCommand("money_5000");
		// 100 plus the 5000 in the command gives 5100.
		Assert.Equal(5100, progress.cash);
	}

	[Fact]
	public void AddmoneyAddsTheSaleCoinsToTheCashAndSaves() {
		MetaGameProgress progress = NewGame(100);
		PlayerPrefs.SetInt("salecoins", 300);
		PlayerRun.Output(() => {
			PlayerHost.Reset();
			new GameObject("addmoney").AddComponent(typeof(addmoney));
			PlayerHost.Frame();
		});
		// 100 plus the 300 sale coins gives 400.
		Assert.Equal(400, progress.cash);
		FileManager saved = new FileManager(null, new DM_GameProgressFactory(), 1, "Test");
		// A fresh FileManager reading slot 0 also shows 400, so the new cash was saved.
		Assert.Equal(400, (saved.GetGameProgress(0) as DM_GameProgress).metaProgress.cash);
	}
}
