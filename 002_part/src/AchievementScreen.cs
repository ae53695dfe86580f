using System;

[Serializable]
public class AchievementScreen : FlashScreen
{
	public virtual void onClickBack(FlashEvent e)
	{
		throw new NotImplementedException();
	}
}
