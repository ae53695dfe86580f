using System;

// A screen shown by the ScreenManager: its visual is a MovieClip of its library symbol in the screens' container.
[Serializable]
public class FlashScreen
{
	/// <summary>
	/// state is 0 before Init, STATE_IDLE after it and STATE_CLOSED after Close.
	/// </summary>
	[NonSerialized]
	public static int STATE_IDLE = 1;
	[NonSerialized]
	public static int STATE_CLOSED = 2;

	private MovieClip _visual;

	public virtual int state { get; protected set; }

	public virtual MovieClip visual
	{
		get { return _visual; }
	}

	// The ScreenManager gives the screen its visual when it shows it.
	public virtual void Init(MovieClip visual)
	{
		_visual = visual;
		state = STATE_IDLE;
	}

	// The screen leaves the screens' container at once.
	public virtual void Close(bool animated)
	{
		// The state is set before the ScreenManager removes the screen.
		state = STATE_CLOSED;
		ScreenManager.getinstance().RemoveScreen(this);
	}

	// Where a screen shows the game's state again; the base shows none.
	public virtual void Refresh()
	{
	}
}
