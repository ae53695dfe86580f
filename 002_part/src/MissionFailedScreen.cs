using System;

[Serializable]
public class MissionFailedScreen : FlashScreen
{
	public virtual void onClickBack(FlashEvent e)
	{
		throw new NotImplementedException();
	}
}
