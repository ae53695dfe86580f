/*
 * Init calls base.Init first, then connects the back button's mouse-up to onClickBack, which
 * closes the screen.
 */
using System;

// The credits; "back" to the menus.
[Serializable]
public class CreditScreen : FlashScreen
{
	public override void Init(MovieClip visual)
	{
		base.Init(visual);
		visual.getChildByName("backBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickBack), this, null));
	}

	public virtual void onClickBack(FlashEvent e)
	{
		Close(true);
	}
}
