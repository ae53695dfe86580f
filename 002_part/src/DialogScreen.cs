using System;

[Serializable]
public class DialogScreen : FlashScreen
{
	public virtual MetaDialog metaInfo { get; protected set; }

	public virtual void SetDialog(MetaDialog metaDialog, Callback callback)
	{
		throw new NotImplementedException();
	}

	public virtual void onClickNext(FlashEvent e)
	{
		throw new NotImplementedException();
	}
}
