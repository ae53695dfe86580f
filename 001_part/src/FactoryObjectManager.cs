using System;

[Serializable]
public class FactoryObjectManager
{
	private Game _context;
	private ObjectFactory _factory;
	private FactoryObject[] _activeFactoryObjects;
	private int _numActive;

	public FactoryObjectManager(Game context, ObjectFactory factory)
	{
		_context = context;
		_factory = factory;
	}

	public virtual Game context
	{
		get { return _context; }
	}

	public virtual FactoryObject[] activeFactoryObjects
	{
		get { return _activeFactoryObjects; }
	}

	public virtual int numActive
	{
		get { return _numActive; }
	}
}
