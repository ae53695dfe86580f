using System;

[Serializable]
public class DeliveryPointScreen : FlashScreen
{
	public virtual void onBack(FlashEvent e)
	{
		throw new NotImplementedException();
	}
}
