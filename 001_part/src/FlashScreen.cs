using System;

[Serializable]
public class FlashScreen
{
	[NonSerialized]
	public static int STATE_IDLE = 1;

	public virtual int state { get; protected set; }

	public virtual void Close(bool animated)
	{
		throw new NotImplementedException();
	}

	public virtual void Refresh()
	{
		throw new NotImplementedException();
	}
}
