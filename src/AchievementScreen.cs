using System;

// The 30 trophies, the won ones marked; the one under the mouse (or touched) shows its title and description, "roll over an
// achievement for details" until then. The trophies won of all, and the delivery points (diamonds) they leave to spend; "back" to the menus.
[Serializable]
public class AchievementScreen : FlashScreen
{
	public override void Init(MovieClip visual)
	{
		base.Init(visual);
		// countTxt shows won over total, e.g. "12/30". descTxt stays empty until a trophy is
		// pointed at.
		visual.getChildByName("backBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickBack), this, null));
		((TextField)visual.getChildByName("countTxt")).text = AchievementManager.getinstance().numBestowed + "/" + MetaTrophyEnum.getnumTrophies();
		((TextField)visual.getChildByName("diamondTxt")).text = DM_GameProgress.getgameProgess().metaProgress.getdiamondLeft() + "";
		((TextField)visual.getChildByName("titleTxt")).text = TextFactory.getinstance().GetMsg(DM_TextFactory.ID_ROLL_OVER_ACH);
		((TextField)visual.getChildByName("descTxt")).text = "";
		UnityScript.Lang.Array trophies = MetaTrophyEnum.getallTrophies();
		for (int i = 0; i < trophies.length; i++)
		{
			MetaTrophy trophy = trophies[i] as MetaTrophy;
			// The clip must hold a child named trophy<i> for every trophy index, and each one
			// needs a titleTxt and a wonTxt.
			MovieClip item = visual.getChildByName("trophy" + i) as MovieClip;
			((TextField)item.getChildByName("titleTxt")).text = TextFactory.getinstance().GetMsg(trophy.titleId);
			item.getChildByName("wonTxt").visible = AchievementManager.getinstance().IsBestowed(trophy);
			// The trophy travels as the callback's arg, after the event, so onOverTrophy receives
			// (event, trophy). mouseDown serves touch, which has no hover.
			Callback show = new Callback(new Action<FlashEvent, MetaTrophy>(onOverTrophy), this, new UnityScript.Lang.Array(new object[] { trophy }));
			item.addEventListener("mouseOver", show);
			item.addEventListener("mouseDown", show);
		}
	}

	public virtual void onOverTrophy(FlashEvent e, MetaTrophy trophy)
	{
		((TextField)visual.getChildByName("titleTxt")).text = TextFactory.getinstance().GetMsg(trophy.titleId);
		((TextField)visual.getChildByName("descTxt")).text = TextFactory.getinstance().GetMsg(trophy.descId);
	}

	public virtual void onClickBack(FlashEvent e)
	{
		Close(true);
	}
}
