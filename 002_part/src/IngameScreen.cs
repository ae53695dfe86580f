using System;

[Serializable]
public class IngameScreen : FlashScreen
{
	public virtual int nbComboPoint
	{
		get
		{
			throw new NotImplementedException();
		}
	}

	public virtual void AddComboPoint()
	{
		throw new NotImplementedException();
	}

	public virtual void ShowHeadShot()
	{
		throw new NotImplementedException();
	}

	public virtual void onClickPause(FlashEvent e)
	{
		throw new NotImplementedException();
	}
}
