using System;
using Boo.Lang;

// A Callback that a FlashAnimation calls when it reaches a frame.
[Serializable]
public class AnimationCallback : Callback
{
	public int frame;

	public AnimationCallback(int frame, ICallable callable, object thisObj, UnityScript.Lang.Array args) : base(callable, thisObj, args)
	{
		// The frame is stored as given, with no check against the animation's length.
		this.frame = frame;
	}
}
