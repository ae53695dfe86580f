using System;

[Serializable]
public class CreditScreen : FlashScreen
{
	public virtual void onClickBack(FlashEvent e)
	{
		throw new NotImplementedException();
	}
}
