using System;

// The trophies won of all, and the delivery points (diamonds) they leave to spend; "back" to the menus.
[Serializable]
public class AchievementScreen : FlashScreen
{
	public override void Init(MovieClip visual)
	{
		base.Init(visual);
		visual.getChildByName("backBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickBack), this, null));
		((TextField)visual.getChildByName("countTxt")).text = AchievementManager.getinstance().numBestowed + "/" + MetaTrophyEnum.getnumTrophies();
		((TextField)visual.getChildByName("diamondTxt")).text = DM_GameProgress.getgameProgess().metaProgress.getdiamondLeft() + "";
	}

	public virtual void onClickBack(FlashEvent e)
	{
		Close(true);
	}
}
