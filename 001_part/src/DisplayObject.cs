using System;
using Array = UnityScript.Lang.Array;

// A node of the Flash-like display list.
[Serializable]
public class DisplayObject
{
	public string name;
	public bool visible = true;
	public bool mouseEnabled = true;
	public bool hasMouseEvent;
	public bool startTextFieldBatch;
	public bool endTextFieldBatch;
	public float regX;
	public float regY;
	public Rectangle hitArea;
	public Transform2D transform = new Transform2D();
	public ColliderListener colListener;
	public MetaCachedGO metaGo;
	public bool hasMetaGo;
	public DisplayObject tempNext;
	public DisplayObject prevSibling;

	public virtual DisplayObjectContainer parent { get; set; }

	public virtual Stage stage
	{
		get { throw new NotImplementedException(); }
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
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual float y
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual float scaleX
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual float scaleY
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual float rotation
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual float alpha
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

	public virtual float width
	{
		get { throw new NotImplementedException(); }
	}

	public virtual float height
	{
		get { throw new NotImplementedException(); }
	}

	public virtual void onEnterFrame()
	{
		throw new NotImplementedException();
	}

	public virtual Array GetAllMouseDownEvent()
	{
		throw new NotImplementedException();
	}

	public virtual Array GetAllMouseUpEvent()
	{
		throw new NotImplementedException();
	}

	public virtual Array GetAllMouseOverEvent()
	{
		throw new NotImplementedException();
	}

	public virtual Array GetAllMouseOutEvent()
	{
		throw new NotImplementedException();
	}
}
