/*
 * Plays a Flash symbol's timeline. Each frame shown maps to a stored frame, whose display objects
 * are matched by class and name against the children already made, so a child that carries over
 * keeps its state, new ones are created and unmatched ones are removed. Frames marked in
 * stopOnEnter halt play on entry. Without a MetaMovieClip, the clip is a plain one-frame
 * container.
 */
using System;
using System.Collections.Generic;

// A container with a timeline of frames, built from a MetaMovieClip.
[Serializable]
public class MovieClip : DisplayObjectContainer
{
	protected MetaFla _fla;
	protected MetaMovieClip _meta;
	protected int _currentFrame = 1;
	protected bool _playing;
	/// <summary>
	/// -1 matches no stored frame, so the first ShowFrame always builds the children.
	/// </summary>
	private int _shownMetaFrame = -1;
	// The children the timeline placed, by instance name, with what placed them.
	private Dictionary<string, DisplayObject> _timeline = new Dictionary<string, DisplayObject>();
	/// <summary>
	/// For each child, the entry that last placed it, so an unchanged transform is not applied
	/// again.
	/// </summary>
	private Dictionary<DisplayObject, MetaDisplayObject> _placedBy = new Dictionary<DisplayObject, MetaDisplayObject>();

	public MovieClip()
	{
	}

	public MovieClip(MetaFla fla, MetaMovieClip meta)
	{
		_fla = fla;
		_meta = meta;
		name = meta.name;
		_playing = totalFrames > 1;
		ShowFrame(1);
	}

	public virtual int currentFrame
	{
		get { return _currentFrame; }
	}

	public virtual int totalFrames
	{
		get { return _meta == null ? 1 : _meta.stopOnEnter.Length; }
	}

	public virtual void gotoAndStop(int frame)
	{
		_playing = false;
		ShowFrame(frame);
	}

	public virtual void gotoAndStop(string label)
	{
		gotoAndStop(_meta.GetFrame(label));
	}

	public virtual void gotoAndPlay(int frame)
	{
		_playing = true;
		ShowFrame(frame);
	}

	public virtual void gotoAndPlay(string label)
	{
		gotoAndPlay(_meta.GetFrame(label));
	}

	public virtual void play()
	{
		_playing = true;
	}

	public virtual void stop()
	{
		_playing = false;
	}

	public virtual void nextFrame()
	{
		// Stops on the last frame instead of looping.
		gotoAndStop(System.Math.Min(_currentFrame + 1, totalFrames));
	}

	// The renderer calls it once a frame: a playing clip moves on one frame, looping at the end.
	public override void onEnterFrame()
	{
		if (_playing) Advance();
	}

	protected virtual void Advance()
	{
		// With 5 frames, frame 5 is followed by frame 1.
		ShowFrame(_currentFrame >= totalFrames ? 1 : _currentFrame + 1);
	}

	protected virtual void ShowFrame(int frame)
	{
		// Frames clamp to 1..totalFrames: 0 shows frame 1, and 9 of 5 shows frame 5.
		_currentFrame = System.Math.Max(1, System.Math.Min(frame, totalFrames));
		if (_meta == null) return;
		if (_meta.stopOnEnter[_currentFrame - 1]) _playing = false;
		int metaId = _meta.frameToMetaId[_currentFrame - 1];
		// Several timeline frames can share one stored frame, and moving between them changes
		// nothing.
		if (metaId == _shownMetaFrame) return;
		_shownMetaFrame = metaId;
		MetaMovieClipFrame metaFrame = _meta.metaMovieClipFrames[metaId];
		hitArea = metaFrame.bounds;
		Dictionary<string, DisplayObject> old = _timeline;
		_timeline = new Dictionary<string, DisplayObject>();
		int pos = 0;
		for (int i = 0; i < metaFrame.metaDisplayObjects.Length; i++) {
			MetaDisplayObject m = metaFrame.metaDisplayObjects[i];
			if (m == null) continue;
			// An unnamed TextField third in the list gets the key "TextField|#2"; a child with the
			// same key in the previous frame is reused.
			string key = m.theClassName + "|" + (string.IsNullOrEmpty(m.name) ? "#" + i : m.name);
			DisplayObject child;
			if (!old.TryGetValue(key, out child)) child = CreateChild(m);
			else old.Remove(key);
			_timeline[key] = child;
			MetaDisplayObject before;
			// SamePlace compares position, scale, rotation, and only the alpha and a of the
			// colour.
			if (!_placedBy.TryGetValue(child, out before) || !SamePlace(before.transform, m.transform)) m.transform.ApplyTo(child.transform);
			_placedBy[child] = m;
			// A child already here moves to pos, capped at the last index; a child with another
			// parent is left where it is and takes no slot.
			if (child.parent == this) addChildAt(child, System.Math.Min(pos++, numChildren - 1));
			else if (child.parent == null) addChildAt(child, pos++);
		}
		// Children of the previous frame with no match in this one are dropped.
		foreach (DisplayObject gone in old.Values) {
			_placedBy.Remove(gone);
			if (gone.parent == this) removeChild(gone);
		}
	}

	// The timeline's children go; the next frame shown makes them anew, as a new instance's.
	protected void ClearTimeline()
	{
		// Setting _shownMetaFrame back to -1 is what makes the next ShowFrame rebuild, even for
		// the stored frame already shown.
		foreach (DisplayObject child in _timeline.Values) if (child.parent == this) removeChild(child);
		_timeline.Clear();
		_placedBy.Clear();
		_shownMetaFrame = -1;
	}

	private static bool SamePlace(Meta2DTransform a, Meta2DTransform b)
	{
		return a.x == b.x && a.y == b.y && a.scaleX == b.scaleX && a.scaleY == b.scaleY && a.rotation == b.rotation && a.colorTransform.alpha == b.colorTransform.alpha && a.colorTransform.a == b.colorTransform.a;
	}

	// A text field, a piece of texture, or an instance of another symbol of the same library.
	protected virtual DisplayObject CreateChild(MetaDisplayObject m)
	{
		DisplayObject child;
		// The checks run in order: a TextField by class name, class id -1 as a shape, otherwise a
		// symbol, where a button with a "selected" label becomes a ButtonSelect.
		if (m.theClassName == "TextField") child = new TextField(m);
		else if (m.theClassId == -1) child = new ShapeObject(m);
		else {
			MetaMovieClip symbol = (MetaMovieClip)_fla.GetMetaDisplayObject(m.theClassId);
			if (symbol.isButton && symbol.HasFrameLabel("selected")) child = new ButtonSelect(_fla, symbol);
			else if (symbol.isButton) child = new Button(_fla, symbol);
			else if (symbol.isAnimAsset) child = new FlashAnimation(_fla, symbol, null);
			else child = new MovieClip(_fla, symbol);
		}
		child.name = m.name;
		return child;
	}
}
