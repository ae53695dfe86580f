using System;

// A Button that stays on its "selected" frame until deselected.
[Serializable]
public class ButtonSelect : Button
{
	public virtual void Select()
	{
		throw new NotImplementedException();
	}

	public virtual void Deselect()
	{
		throw new NotImplementedException();
	}
}
