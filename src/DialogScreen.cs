/*
 * SetDialog drives the screen: it stores the dialog and callback, wires the next button, pauses
 * the game and shows sentence 0; Close clears the dialog and unpauses.
 */
using System;

// A dialog: each sentence's speaker and text in the current language, the two characters' faces;
// "next" goes on, and after the last sentence the screen closes and calls back.
[Serializable]
public class DialogScreen : FlashScreen
{
	private Callback _callback;

	private int _sentence;

	public virtual MetaDialog metaInfo { get; protected set; }

	public virtual void SetDialog(MetaDialog metaDialog, Callback callback)
	{
		metaInfo = metaDialog;
		_callback = callback;
		// The index starts again at 0 each time a dialog is set, so the screen can show another
		// dialog.
		_sentence = 0;
		visual.getChildByName("btn_next").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickNext), this, null));
		DM_Game.instance.Pause(true);
		ShowSentence();
	}

	private void ShowSentence()
	{
		MetaSentence sentence = metaInfo.GetSentence(_sentence);
		((TextField)visual.getChildByName("title")).text = TextFactory.getinstance().GetMsg(sentence.titleTxtId);
		((TextField)visual.getChildByName("desc")).text = TextFactory.getinstance().GetMsg(sentence.descTxtId);
		ShowPerso((MovieClip)visual.getChildByName("perso1"), sentence.perso1, sentence.perso1Enabled);
		ShowPerso((MovieClip)visual.getChildByName("perso2"), sentence.perso2, sentence.perso2Enabled);
	}

	private void ShowPerso(MovieClip perso, int id, bool enabled)
	{
		// An id of -1 hides the face; otherwise frame id + 1 is shown, because clip frames count
		// from 1, so id 0 shows frame 1.
		perso.visible = id != -1;
		perso.gotoAndStop(id + 1);
		// A face that is not enabled is shown at half alpha.
		perso.alpha = enabled ? 1 : 0.5f;
	}

	public virtual void onClickNext(FlashEvent e)
	{
		// Pre-increment: with 3 sentences, the first two clicks show sentences 1 and 2, and the
		// third reaches 3, so the screen closes and calls back.
		if (++_sentence < metaInfo.numSentences)
		{
			ShowSentence();
			return;
		}
		// Close runs before the callback, so when the callback runs the game is already unpaused
		// and metaInfo is null.
		Close(true);
		if (_callback != null) _callback.DoCallback();
	}

	public override void Close(bool animated)
	{
		metaInfo = null;
		DM_Game.instance.Pause(false);
		base.Close(animated);
	}
}
