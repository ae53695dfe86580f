using System;

// A display object holding an ordered list of children.
[Serializable]
public class DisplayObjectContainer : DisplayObject
{
	public bool mouseChildren = true;

	public virtual int numChildren
	{
		get { throw new NotImplementedException(); }
	}

	public virtual DisplayObject lastChild
	{
		get { throw new NotImplementedException(); }
	}

	public virtual DisplayObject addChild(DisplayObject child)
	{
		throw new NotImplementedException();
	}

	public virtual DisplayObject addChildAt(DisplayObject child, int index)
	{
		throw new NotImplementedException();
	}

	public virtual DisplayObject removeChild(DisplayObject child)
	{
		throw new NotImplementedException();
	}

	public virtual int getChildIndex(DisplayObject child)
	{
		throw new NotImplementedException();
	}

	public virtual DisplayObject getChildByName(string name)
	{
		throw new NotImplementedException();
	}

	public virtual void GetAllShapeRecursively(ShapeObjectArray shapes)
	{
		throw new NotImplementedException();
	}
}
