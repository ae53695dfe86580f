/*
 * Keeps children in a list whose order is the draw order, and relinks each child's prevSibling
 * from the changed index onwards after any insert or removal. A child has at most one parent, so
 * adding it detaches it from its old container first; re-adding a child of this container moves
 * it.
 */
using System;
using System.Collections.Generic;

// A display object holding an ordered list of children.
[Serializable]
public class DisplayObjectContainer : DisplayObject
{
	public bool mouseChildren = true;

	private List<DisplayObject> _children = new List<DisplayObject>();

	public virtual int numChildren
	{
		get { return _children.Count; }
	}

	public virtual DisplayObject lastChild
	{
		get { return _children.Count == 0 ? null : _children[_children.Count - 1]; }
	}

	public virtual DisplayObject addChild(DisplayObject child)
	{
		// Re-adding a child already here moves it to the end; its index is Count - 1 because it is
		// removed before the insert.
		return addChildAt(child, child.parent == this ? _children.Count - 1 : _children.Count);
	}

	public virtual DisplayObject addChildAt(DisplayObject child, int index)
	{
		// The upper bound is one lower when the child is already here, since its removal shrinks
		// the list first: with 3 children including it, index may be at most 2.
		if (index < 0 || index > _children.Count - (child.parent == this ? 1 : 0)) throw new ArgumentOutOfRangeException("index");
		if (child.parent != null) child.parent.removeChild(child);
		_children.Insert(index, child);
		child.parent = this;
		// The parent changed, so the transform is flagged to recompute its combined transform.
		child.transform.mustUpdateConcatened = true;
		LinkSiblings(index);
		return child;
	}

	public virtual DisplayObject removeChild(DisplayObject child)
	{
		// Throws if the object is not a child here.
		int index = getChildIndex(child);
		_children.RemoveAt(index);
		child.parent = null;
		child.prevSibling = null;
		// Relinks the child that moved into the gap; when the last child was removed, index equals
		// Count and nothing is relinked.
		LinkSiblings(index);
		return child;
	}

	public virtual DisplayObject getChildAt(int index)
	{
		// An index out of range throws ArgumentOutOfRangeException from the list.
		return _children[index];
	}

	public virtual int getChildIndex(DisplayObject child)
	{
		int index = _children.IndexOf(child);
		if (index == -1) throw new ArgumentException("The object is not a child of this container");
		return index;
	}

	public virtual DisplayObject getChildByName(string name)
	{
		foreach (DisplayObject child in _children) {
			// The first child with that name is returned; null when none matches. Only direct
			// children are searched.
			if (child.name == name) return child;
		}
		return null;
	}

	public virtual void GetAllShapeRecursively(ShapeObjectArray shapes)
	{
		foreach (DisplayObject child in _children) {
			// Shape objects are collected without looking inside them; other containers are
			// searched recursively, depth first, in child order.
			if (child.isShapeObject) shapes.push((ShapeObject)child);
			else if (child is DisplayObjectContainer) ((DisplayObjectContainer)child).GetAllShapeRecursively(shapes);
		}
	}

	// The renderer walks the children backwards through prevSibling.
	private void LinkSiblings(int from)
	{
		for (int i = System.Math.Max(from, 0); i < _children.Count; i++) _children[i].prevSibling = i == 0 ? null : _children[i - 1];
	}
}
