using System;

[Serializable]
public class MissionCompletedScreen : FlashScreen
{
	public virtual void onClickBack(FlashEvent e)
	{
		throw new NotImplementedException();
	}
}
