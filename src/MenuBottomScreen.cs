/*
 * Wires each bar button, found by its child name in the visual, to show its screen through
 * ScreenManager, or to open the more-games page. Init then removes every other active screen and
 * only afterwards shows the menus' top, so the top is not among those removed.
 */
using System;

// The menus' bar (missions, shop, trophies, credits, more games): shown, it takes the place of the other screens, under the menus' top.
[Serializable]
public class MenuBottomScreen : FlashScreen
{
	public override void Init(MovieClip visual)
	{
		base.Init(visual);
		visual.getChildByName("missionBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickMission), this, null));
		visual.getChildByName("shopBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickShop), this, null));
		visual.getChildByName("trophyBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickTrophy), this, null));
		visual.getChildByName("creditBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickCredit), this, null));
		visual.getChildByName("moreBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickMore), this, null));
		RemoveAllBut(this);
		ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_MENUTOP_SCREEN);
	}

	public static void RemoveAllBut(FlashScreen keep)
	{
		ScreenManager screens = ScreenManager.getinstance();
		// The loop walks down from the last active screen, so if RemoveScreen shrinks the active
		// list, the indices still to visit stay valid.
		for (int i = screens.numActive - 1; i >= 0; i--)
		{
			// Only this screen is compared by reference; every other active screen is removed.
			if (screens.activeFactoryObjects[i] != keep) screens.RemoveScreen(screens.activeFactoryObjects[i] as FlashScreen);
		}
	}

	public virtual void onClickMission(FlashEvent e)
	{
		ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_MISSION_SCREEN);
	}

	public virtual void onClickShop(FlashEvent e)
	{
		ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_EQUIP_SCREEN);
	}

	public virtual void onClickTrophy(FlashEvent e)
	{
		ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_ACHIEVEMENT_SCREEN);
	}

	public virtual void onClickCredit(FlashEvent e)
	{
		ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_CREDIT_SCREEN);
	}

	public virtual void onClickMore(FlashEvent e)
	{
		DM_Main.ShowMoreGames();
	}
}
