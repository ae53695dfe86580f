using System;
using UnityEngine;
using Xunit;

[Collection("player")]
public class ServicesTests
{
	private static void InOrder(string output, params string[] lines)
	{
		int num = 0;
		foreach (string text in lines)
		{
			num = output.IndexOf(text, num);
			Assert.True(num >= 0, text + " missing in order from:\n" + output);
		}
	}

	private static MetaGameProgress NewGame(int cash)
	{
		ExternalAPIManager.SetPremiumAPI(new InAppStoreController());
		FileManager fileManager = new FileManager(null, new DM_GameProgressFactory(), 1, "Test");
		fileManager.SelectGameProgress(fileManager.GetGameProgress(0));
		MetaGameProgress metaProgress = DM_GameProgress.getgameProgess().metaProgress;
		metaProgress.cash = cash;
		return metaProgress;
	}

	[Fact]
	public void AnInterstitialShowsThroughTheNextActiveNetworkAFailureMovesOnAndThreeFailuresInARowStop()
	{
		string output = PlayerRun.Output(() =>
		{
			PlayerHost.Reset();
			DM_Main.diffAdsNetwork = new WellaTecsNetworkAdsController("googleplay", "com.evretor.deliveryman", "devidID");
			PlayerHost.Frames(2);
			AdBuddizBinding.MarkAdAvailable();
			DM_Main.ShowInterstitial();
			PlayerHost.Frames(2);
			AdBuddizBinding.MarkAdAvailable();
			DM_Main.ShowInterstitial();
			PlayerHost.Frames(2);
		});
		InOrder(output, "WWW http://gamedata.example/api/network?c=googleplay", "ActivateAll", "AdBuddizBinding.showAd: ad shown", "Show ADs OF adbudiz", "HZInterstitialAd.show default: no ad available", "Show ADs OF heyzap", "Heyzap : Fail to load interstitial", "AdBuddizBinding.showAd: ad shown", "Show ADs OF adbudiz");
		Assert.Equal(0, DM_Main.diffAdsNetwork.lastNetworkShownIndex);
		output = PlayerRun.Output(() =>
		{
			DM_Main.ShowInterstitial();
			PlayerHost.Frames(10);
		});
		InOrder(output, "Show ADs OF heyzap", "Show ADs OF adbudiz", "Show ADs OF heyzap");
		Assert.Equal(3, output.Split("Show ADs OF").Length - 1);
	}

	private static string Buy(DM_Main main, MetaExternalPremiumItem item)
	{
		Exception ex = Record.Exception(() =>
		{
			main.Purchase(item);
		});
		if (ex == null)
		{
			return "";
		}
		Assert.Contains("DM_Main.ShowMsgBox", ex.StackTrace);
		return ex.StackTrace;
	}

	[Fact]
	public void AnUnpaidPurchaseChangesNothingAndShowsTheFailure()
	{
		MetaGameProgress metaGameProgress = NewGame(100);
		MetaExternalPremiumItem mETA_GOLD = MetaExternalItemEnum.META_GOLD1;
		int itemNumBought = ExternalAPIManager.getpremiumAPI().GetItemNumBought(mETA_GOLD);
		string actualString = Buy(new DM_Main(), mETA_GOLD);
		Assert.Equal(100, metaGameProgress.cash);
		Assert.Equal(itemNumBought, ExternalAPIManager.getpremiumAPI().GetItemNumBought(mETA_GOLD));
		Assert.Contains("DM_Main.FailTransaction", actualString);
	}

	[Fact]
	public void APaidGoldPackAddsItsCashOnce()
	{
		MetaGameProgress metaGameProgress = NewGame(100);
		MetaExternalPremiumItem mETA_GOLD = MetaExternalItemEnum.META_GOLD2;
		InAppBilling.MarkPaid(mETA_GOLD.id1);
		DM_Main main = new DM_Main();
		Assert.Contains("DM_Main.onItemPurchasedSuccess", Buy(main, mETA_GOLD));
		Assert.Equal(10100, metaGameProgress.cash);
		Assert.Contains("DM_Main.FailTransaction", Buy(main, mETA_GOLD));
		Assert.Equal(10100, metaGameProgress.cash);
	}

	[Fact]
	public void TheMoneyCommandAddsItsAmountToTheCash()
	{
		MetaGameProgress metaGameProgress = NewGame(100);
		DM_Debug.Init(null);
		GameTree.DoCommand("money_5000");
		Assert.Equal(5100, metaGameProgress.cash);
	}

	[Fact]
	public void AddmoneyAddsTheSaleCoinsToTheCashAndSaves()
	{
		MetaGameProgress metaGameProgress = NewGame(100);
		PlayerPrefs.SetInt("salecoins", 300);
		PlayerRun.Output(() =>
		{
			PlayerHost.Reset();
			new GameObject("addmoney").AddComponent(typeof(addmoney));
			PlayerHost.Frame();
		});
		Assert.Equal(400, metaGameProgress.cash);
		FileManager fileManager = new FileManager(null, new DM_GameProgressFactory(), 1, "Test");
		Assert.Equal(400, (fileManager.GetGameProgress(0) as DM_GameProgress).metaProgress.cash);
	}
}
