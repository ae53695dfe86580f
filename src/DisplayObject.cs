/*
 * A node of the display tree. Its position, scale and rotation live in a Transform2D, and each
 * geometric setter calls Invalidate on that transform. It keeps its parent link and four lists of
 * mouse listeners. A lookup of the GetAll kind walks up the parent chain, so a handler on a
 * container is also returned for its children.
 */
using System;
using Array = UnityScript.Lang.Array;

// A node of the Flash-like display list.
[Serializable]
public class DisplayObject
{
	public string name;
	public bool visible = true;
	public bool mouseEnabled = true;
	/// <summary>
	/// True while any of the four listener lists is not empty; addEventListener and
	/// removeEventListener keep it up to date.
	/// </summary>
	public bool hasMouseEvent;
	public bool startTextFieldBatch;
	public bool endTextFieldBatch;
	public float regX;
	public float regY;
	public Rectangle hitArea = new Rectangle();
	public Transform2D transform = new Transform2D();
	public ColliderListener colListener;
	public MetaCachedGO metaGo;
	public bool hasMetaGo;
	public DisplayObject tempNext;
	/// <summary>
	/// Set by the parent container's sibling linking and cleared when the node is removed.
	/// </summary>
	public DisplayObject prevSibling;

	private Array _mouseDown = new Array();
	private Array _mouseUp = new Array();
	private Array _mouseOver = new Array();
	private Array _mouseOut = new Array();

	public virtual DisplayObjectContainer parent { get; set; }

	// The Stage this object is on, null when it is off the display list.
	public virtual Stage stage
	{
		get {
			// Walks up to the root; the result is null unless that root is a Stage.
			DisplayObject o = this;
			while (o.parent != null) o = o.parent;
			return o as Stage;
		}
	}

	public virtual bool isBitmap
	{
		get { return false; }
	}

	public virtual bool isShapeObject
	{
		get { return false; }
	}

	public virtual bool isTextField
	{
		get { return false; }
	}

	public virtual float x
	{
		get { return transform.x; }
		set { transform.x = value; transform.Invalidate(); }
	}

	public virtual float y
	{
		get { return transform.y; }
		set { transform.y = value; transform.Invalidate(); }
	}

	public virtual float scaleX
	{
		get { return transform.scaleX; }
		set { transform.scaleX = value; transform.Invalidate(); }
	}

	public virtual float scaleY
	{
		get { return transform.scaleY; }
		set { transform.scaleY = value; transform.Invalidate(); }
	}

	public virtual float rotation
	{
		get { return transform.rotation; }
		set { transform.rotation = value; transform.Invalidate(); }
	}

	public virtual float alpha
	{
		get { return transform.colorTransform.alpha; }
		// Alpha goes into the color transform and, unlike the geometric setters, does not call
		// Invalidate.
		set { transform.colorTransform.alpha = value; }
	}

	public virtual float width
	{
		// The hit area is scaled by the absolute scale, so a mirrored object keeps a positive
		// size: a hit area 40 wide at scaleX -2 gives 80.
		get { return hitArea.width * System.Math.Abs(scaleX); }
	}

	public virtual float height
	{
		get { return hitArea.height * System.Math.Abs(scaleY); }
	}

	// Called by the renderer each frame; a plain object has nothing to do.
	public virtual void onEnterFrame()
	{
	}

	// type: "mouseDown", "mouseUp", "mouseOver" or "mouseOut" (Flash's MouseEvent types).
	public virtual void addEventListener(string type, Callback listener)
	{
		// No duplicate check: adding the same listener twice keeps it twice.
		GetListeners(type).push(listener);
		hasMouseEvent = true;
	}

	public virtual void removeEventListener(string type, Callback listener)
	{
		Utils.RemoveFromArray(GetListeners(type), listener);
		// Recomputed from all four lists, because listeners of other types may still be
		// registered.
		hasMouseEvent = _mouseDown.length + _mouseUp.length + _mouseOver.length + _mouseOut.length > 0;
	}

	private Array GetListeners(string type)
	{
		switch (type) {
			case "mouseDown": return _mouseDown;
			case "mouseUp": return _mouseUp;
			case "mouseOver": return _mouseOver;
			case "mouseOut": return _mouseOut;
		}
		// An unknown type throws for add, remove and every GetAll lookup alike.
		throw new ArgumentException("Unknown mouse event " + type);
	}

	// The listeners of this object and of its parents (Flash's mouse events bubble up).
	private Array GetAllEvent(string type)
	{
		// This object's listeners come first, then each parent's in turn up to the root.
		Array all = new Array();
		for (DisplayObject o = this; o != null; o = o.parent) {
			Array own = o.GetListeners(type);
			for (int i = 0; i < own.length; i++) all.push(own[i]);
		}
		return all;
	}

	public virtual Array GetAllMouseDownEvent()
	{
		return GetAllEvent("mouseDown");
	}

	public virtual Array GetAllMouseUpEvent()
	{
		return GetAllEvent("mouseUp");
	}

	public virtual Array GetAllMouseOverEvent()
	{
		return GetAllEvent("mouseOver");
	}

	public virtual Array GetAllMouseOutEvent()
	{
		return GetAllEvent("mouseOut");
	}
}
