using System;
using System.Collections.Generic;

// Registry of classes: each PushClassLink gives the class its id, in order.
[Serializable]
public class ObjectFactory
{
	private List<Type> _classes = new List<Type>();
	private Dictionary<int, string> _symbols = new Dictionary<int, string>();

	public ObjectFactory()
	{
		// Runs from the base constructor, before the body of a derived constructor.
		AddGameClass();
	}

	// Where a factory registers its classes; the base has none.
	protected virtual void AddGameClass()
	{
	}

	public virtual int PushClassLink(Type classRef)
	{
		_classes.Add(classRef);
		// The id is the position in the list: 0, 1, 2 in push order. A class pushed twice gets two
		// ids.
		return _classes.Count - 1;
	}

	// An id whose instances are made from a Flash library symbol (AnimationManager).
	public virtual int PushClassLink(Type classRef, string symbolName)
	{
		int id = PushClassLink(classRef);
		_symbols[id] = symbolName;
		return id;
	}

	public virtual Type GetClass(int id)
	{
		return _classes[id];
	}

	public virtual int GetClassId(string className)
	{
		// The first class whose short name matches, or -1 when none does.
		return _classes.FindIndex(c => c.Name == className);
	}

	public virtual string GetSymbolName(int id)
	{
		string symbolName;
		// Null for ids pushed without a symbol.
		_symbols.TryGetValue(id, out symbolName);
		return symbolName;
	}
}
