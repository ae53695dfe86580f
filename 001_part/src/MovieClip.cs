using System;

// A container with a timeline of frames, built from a MetaMovieClip.
[Serializable]
public class MovieClip : DisplayObjectContainer
{
	public virtual int currentFrame
	{
		get { throw new NotImplementedException(); }
	}

	public virtual int totalFrames
	{
		get { throw new NotImplementedException(); }
	}

	public virtual void gotoAndStop(int frame)
	{
		throw new NotImplementedException();
	}

	public virtual void play()
	{
		throw new NotImplementedException();
	}

	public virtual void stop()
	{
		throw new NotImplementedException();
	}

	public virtual void nextFrame()
	{
		throw new NotImplementedException();
	}
}
