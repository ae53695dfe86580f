using System;

[Serializable]
public class QuestionBoxScreen : FlashScreen
{
	[NonSerialized]
	public static int TYPE_AUTO = 0;

	public virtual void InitMsgBox(int msgId, Callback yesCallback, Callback noCallback, int size, int typeMsg)
	{
		throw new NotImplementedException();
	}

	public virtual void InitMsgBoxWithString(string msgText, Callback yesCallback, Callback noCallback)
	{
		throw new NotImplementedException();
	}

	public virtual void onYes(FlashEvent e)
	{
		throw new NotImplementedException();
	}

	public virtual void onNo(FlashEvent e)
	{
		throw new NotImplementedException();
	}
}
