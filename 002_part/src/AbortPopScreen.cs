using System;

[Serializable]
public class AbortPopScreen : FlashScreen
{
	public virtual void onAbort(FlashEvent e)
	{
		throw new NotImplementedException();
	}
}
