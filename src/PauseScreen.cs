using System;

// The game stands still under it: "resume" goes on, "abort" asks to leave the mission.
[Serializable]
public class PauseScreen : FlashScreen
{
	public override void Init(MovieClip visual)
	{
		base.Init(visual);
		visual.getChildByName("resumeBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickResume), this, null));
		visual.getChildByName("abortBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickAbort), this, null));
		// The game pauses as soon as this screen opens.
		DM_Game.instance.Pause(true);
	}

	public virtual void onClickResume(FlashEvent e)
	{
		// The screen closes first, then the game resumes.
		Close(true);
		DM_Game.instance.Pause(false);
	}

	public virtual void onClickAbort(FlashEvent e)
	{
		// Only opens the confirmation. The game stays paused under it.
		ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_ABORTPOP_SCREEN);
	}
}
