/*
 * InitMsgBox looks up the text by id and sets the text size. InitMsgBoxWithString stores both
 * callbacks and wires the buttons. Each button closes the box before running its callback, and a
 * null callback is skipped.
 */
using System;

// A message with "yes" (or "ok") and, when there is something to do on an answer, "no"; each closes it and calls back.
[Serializable]
public class QuestionBoxScreen : FlashScreen
{
	[NonSerialized]
	public static int TYPE_AUTO = 0;

	private Callback _yesCallback;

	private Callback _noCallback;

	public virtual void InitMsgBox(int msgId, Callback yesCallback, Callback noCallback, int size, int typeMsg)
	{
		// The id's text in the current language goes in first, then size overrides the field's own
		// size.
		InitMsgBoxWithString(TextFactory.getinstance().GetMsg(msgId), yesCallback, noCallback);
		((TextField)visual.getChildByName("msgTxt")).size = size;
	}

	public virtual void InitMsgBoxWithString(string msgText, Callback yesCallback, Callback noCallback)
	{
		_yesCallback = yesCallback;
		_noCallback = noCallback;
		((TextField)visual.getChildByName("msgTxt")).text = msgText;
		visual.getChildByName("yesBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onYes), this, null));
		visual.getChildByName("noBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onNo), this, null));
		// When both callbacks are null, only yes shows, as a plain acknowledgement.
		visual.getChildByName("noBtn").visible = yesCallback != null || noCallback != null;
	}

	public virtual void onYes(FlashEvent e)
	{
		Close(true);
		if (_yesCallback != null) _yesCallback.DoCallback();
	}

	public virtual void onNo(FlashEvent e)
	{
		Close(true);
		if (_noCallback != null) _noCallback.DoCallback();
	}
}
