using System;

// A Button that stays on its "selected" frame until deselected.
[Serializable]
public class ButtonSelect : Button
{
	private bool _selected;

	public ButtonSelect(MetaFla fla, MetaMovieClip meta) : base(fla, meta)
	{
	}

	public virtual void Select()
	{
		_selected = true;
		gotoAndStop("selected");
	}

	public virtual void Deselect()
	{
		_selected = false;
		// This returns to frame 1, not to the out state, and mouse states take over again.
		gotoAndStop(1);
	}

	protected override void GotoState(string label)
	{
		// While the button is selected, mouse states are ignored.
		if (!_selected) base.GotoState(label);
	}
}
