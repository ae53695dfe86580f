using System;
using System.Collections.Generic;

// A MovieClip made by the AnimationManager from an animation id, with callbacks on its frames.
[Serializable]
public class FlashAnimation : MovieClip
{
	private MetaAnimation _metaAnimation;
	private List<AnimationCallback> _callbacks = new List<AnimationCallback>();
	private List<Callback> _endCallbacks = new List<Callback>();

	public FlashAnimation(MetaFla fla, MetaMovieClip meta, MetaAnimation metaAnimation) : base(fla, meta)
	{
		_metaAnimation = metaAnimation;
	}

	public virtual MetaAnimation metaAnimation
	{
		get { return _metaAnimation; }
	}

	public virtual bool isPlaying
	{
		get { return _playing; }
	}

	// The symbol's class name without its package.
	public virtual string className
	{
		// A name without a dot gives -1 + 1 = 0 and is kept whole.
		get { return _meta.theClassName.Substring(_meta.theClassName.LastIndexOf('.') + 1); }
	}

	public virtual void AddCallbackAt(AnimationCallback callback)
	{
		_callbacks.Add(callback);
	}

	public virtual void AddEndCallback(Callback callback)
	{
		_endCallbacks.Add(callback);
	}

	// An animation is played by Update, not by the renderer.
	public override void onEnterFrame()
	{
	}

	// One frame on (looping): calls the callbacks of the frame reached, and the end callbacks on the last frame.
	public virtual void Update(Game context)
	{
		if (!_playing) return;
		Advance();
		// The lists are copied, so a callback may add or remove callbacks while they run.
		foreach (AnimationCallback cb in _callbacks.ToArray()) {
			if (cb.frame == _currentFrame) cb.DoCallback();
		}
		// End callbacks run every time the last frame is reached, not just once.
		if (_currentFrame == totalFrames) {
			foreach (Callback cb in _endCallbacks.ToArray()) cb.DoCallback();
		}
	}

	// Back to its first frame with new children, playing, placed nowhere and without callbacks, for its next use.
	public virtual void Reset()
	{
		_callbacks.Clear();
		_endCallbacks.Clear();
		x = y = rotation = 0;
		scaleX = scaleY = 1;
		alpha = 1;
		visible = true;
		Utils.SetColor(this);
		ClearTimeline();
		gotoAndPlay(1);
	}
}
