using System;

// "Are you sure?": yes leaves the mission for the menus, no goes back to the pause.
[Serializable]
public class AbortPopScreen : FlashScreen
{
	/// <summary>
	/// The yes and no buttons act on mouse up.
	/// </summary>
	public override void Init(MovieClip visual)
	{
		base.Init(visual);
		visual.getChildByName("yesBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onAbort), this, null));
		visual.getChildByName("noBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickNo), this, null));
	}

	public virtual void onAbort(FlashEvent e)
	{
		// The pause is lifted before the level is aborted, and the game then goes to
		// AllMetaLevels.LevelScreen rather than to a mission.
		Close(true);
		DM_Game.instance.Pause(false);
		DM_Game.instance.AbortLevel();
		DM_Main.getinstance().LaunchGame(AllMetaLevels.LevelScreen);
	}

	public virtual void onClickNo(FlashEvent e)
	{
		Close(true);
	}
}
