using System;

[Serializable]
public class MenuTopScreen : FlashScreen
{
	public virtual void onClickQuit(FlashEvent e)
	{
		throw new NotImplementedException();
	}
}
