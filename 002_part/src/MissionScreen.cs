using System;

[Serializable]
public class MissionScreen : FlashScreen
{
	public virtual void onClickBack(FlashEvent e)
	{
		throw new NotImplementedException();
	}
}
