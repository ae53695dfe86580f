using System;

// A full-screen flash of a colour (a library rectangle tinted), fading out over some frames, then leaving its parent.
[Serializable]
public class ScreenFlash : MovieClip
{
	private int _frames;
	private int _frame;

	public ScreenFlash(MovieClip rectangle, int color, int frames)
	{
		addChild(rectangle);
		Utils.SetColor(this, color >> 16 & 255, color >> 8 & 255, color & 255, 0, 0, 0, 0, 1);
		_frames = frames;
	}

	public override void onEnterFrame()
	{
		_frame++;
		// Alpha falls linearly. With 4 frames it reads 0.75, 0.5, 0.25, 0, and the flash is
		// removed on the 4th.
		alpha = 1 - (float)_frame / _frames;
		if (_frame >= _frames) Utils.LazyRemoveFromParent(this);
	}
}
