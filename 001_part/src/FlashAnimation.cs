using System;

// A MovieClip made by the AnimationManager from an animation id, with callbacks on its frames.
[Serializable]
public class FlashAnimation : MovieClip
{
	public virtual MetaAnimation metaAnimation
	{
		get { throw new NotImplementedException(); }
	}

	public virtual bool isPlaying
	{
		get { throw new NotImplementedException(); }
	}

	public virtual string className
	{
		get { throw new NotImplementedException(); }
	}

	public virtual void AddCallbackAt(AnimationCallback callback)
	{
		throw new NotImplementedException();
	}

	public virtual void AddEndCallback(Callback callback)
	{
		throw new NotImplementedException();
	}

	public virtual void Update(Game context)
	{
		throw new NotImplementedException();
	}
}
