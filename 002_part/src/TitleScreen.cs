using System;

[Serializable]
public class TitleScreen : FlashScreen
{
	public virtual void Idle()
	{
		throw new NotImplementedException();
	}
}
