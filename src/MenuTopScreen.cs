/*
 * Wires the quit and points buttons by child name and writes the player's cash into cashTxt, once
 * in Init and again whenever Refresh is called.
 */
using System;

// The top of the menus: the cash, the delivery points, and "quit" back to the title.
[Serializable]
public class MenuTopScreen : FlashScreen
{
	public override void Init(MovieClip visual)
	{
		base.Init(visual);
		visual.getChildByName("quitBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickQuit), this, null));
		visual.getChildByName("pointsBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickPoints), this, null));
		Refresh();
	}

	public override void Refresh()
	{
		((TextField)visual.getChildByName("cashTxt")).text = DM_GameProgress.getgameProgess().metaProgress.cash + "";
	}

	public virtual void onClickPoints(FlashEvent e)
	{
		ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_DELIVERYPOINT_SCREEN);
	}

	public virtual void onClickQuit(FlashEvent e)
	{
		// The result of ShowScreen is cast to TitleScreen so that Idle can be called on the title
		// just shown.
		TitleScreen title = ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_TITLE_SCREEN, true, false) as TitleScreen;
		title.Idle();
	}
}
