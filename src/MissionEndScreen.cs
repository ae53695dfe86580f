using System;

// The end of a mission, won or lost: the cash and the kills it brought, the progress saved; "back" to the menus.
[Serializable]
public class MissionEndScreen : FlashScreen
{
	public override void Init(MovieClip visual)
	{
		base.Init(visual);
		visual.getChildByName("backBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickBack), this, null));
		MetaGameProgress progress = DM_Game.instance.metaGameProgess;
		((TextField)visual.getChildByName("cashTxt")).text = (progress.cash - DM_Game.instance.ingame.cashAtStart) + "";
		((TextField)visual.getChildByName("killsTxt")).text = (progress.kills - DM_Game.instance.ingame.killsAtStart) + "";
		// Saves as soon as the screen shows, whether or not "back" is clicked.
		FileManager.getinstance().SaveToExternalAPI();
	}

	public virtual void onClickBack(FlashEvent e)
	{
		// The bottom menu is shown first, then the level screen is launched.
		ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_MENUBOTTOM_SCREEN);
		DM_Main.getinstance().LaunchGame(AllMetaLevels.LevelScreen);
	}
}
