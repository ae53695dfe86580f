using System;

// The title: once idle, "play" opens the menus.
[Serializable]
public class TitleScreen : FlashScreen
{
	public virtual void Idle()
	{
		// Until Idle runs, this screen puts no listener on the play button.
		visual.getChildByName("playBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickPlay), this, null));
	}

	public virtual void onClickPlay(FlashEvent e)
	{
		// The title closes before the menus are shown.
		Close(true);
		ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_MENUBOTTOM_SCREEN);
	}
}
