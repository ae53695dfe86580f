using System;
using System.Collections.Generic;

// Registry of classes: each PushClassLink gives the class its id, in order.
[Serializable]
public class ObjectFactory
{
	private List<Type> _classes = new List<Type>();

	public ObjectFactory()
	{
		AddGameClass();
	}

	// Where a factory registers its classes; the base has none.
	protected virtual void AddGameClass()
	{
	}

	public virtual int PushClassLink(Type classRef)
	{
		_classes.Add(classRef);
		return _classes.Count - 1;
	}
}
