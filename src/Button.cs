using System;

// A MovieClip with up/over/down/out frames that reacts to the mouse.
[Serializable]
public class Button : MovieClip
{
	public Button(MetaFla fla, MetaMovieClip meta) : base(fla, meta)
	{
		// The button stays on frame 1 until the mouse reaches it.
		gotoAndStop(1);
		addEventListener("mouseOver", new Callback(new Action<MouseEvent>(OnOver), this, null));
		addEventListener("mouseDown", new Callback(new Action<MouseEvent>(OnDown), this, null));
		// A release goes back to the over state, since the pointer is still on the button.
		addEventListener("mouseUp", new Callback(new Action<MouseEvent>(OnOver), this, null));
		addEventListener("mouseOut", new Callback(new Action<MouseEvent>(OnOut), this, null));
	}

	private void OnOver(MouseEvent e)
	{
		GotoState("over");
	}

	private void OnDown(MouseEvent e)
	{
		GotoState("down");
	}

	private void OnOut(MouseEvent e)
	{
		GotoState("out");
	}

	// Plays the state's frames; the library stops at the end of each state.
	protected virtual void GotoState(string label)
	{
		// A state whose label is missing from the clip is ignored.
		if (_meta.HasFrameLabel(label)) gotoAndPlay(label);
	}
}
