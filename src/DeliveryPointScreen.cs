using System;

// The delivery points left to spend on costumes, and how to earn them; "back" to the menus.
[Serializable]
public class DeliveryPointScreen : FlashScreen
{
	public override void Init(MovieClip visual)
	{
		base.Init(visual);
		// Runs on mouse release, not press. A release closes the screen with its animation.
		visual.getChildByName("backBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onBack), this, null));
		((TextField)visual.getChildByName("pointsTxt")).text = DM_GameProgress.getgameProgess().metaProgress.getdiamondLeft() + "";
	}

	public virtual void onBack(FlashEvent e)
	{
		Close(true);
	}
}
