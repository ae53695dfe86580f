/*
 * Creates objects from a factory's class ids. The live ones are kept packed at the front of an
 * array in creation order, and numActive counts them.
 */
using System;

[Serializable]
public class FactoryObjectManager
{
	private Game _context;
	private ObjectFactory _factory;
	private FactoryObject[] _activeFactoryObjects = new FactoryObject[50];
	private int _numActive;

	public FactoryObjectManager(Game context, ObjectFactory factory)
	{
		_context = context;
		_factory = factory;
	}

	protected virtual FactoryObject CreateFactoryObject(int classId)
	{
		FactoryObject obj = (FactoryObject)Activator.CreateInstance(_factory.GetClass(classId));
		// When full, the array grows by 50: 50, then 100, 150.
		if (_numActive == _activeFactoryObjects.Length) Array.Resize(ref _activeFactoryObjects, _numActive + 50);
		_activeFactoryObjects[_numActive++] = obj;
		return obj;
	}

	protected virtual void DestroyFactoryObject(FactoryObject obj)
	{
		int i = Array.IndexOf(_activeFactoryObjects, obj, 0, _numActive);
		// An object not in the active part of the array is ignored.
		if (i < 0) return;
		// The later objects shift down one, keeping their order, and the freed last slot is
		// cleared.
		Array.Copy(_activeFactoryObjects, i + 1, _activeFactoryObjects, i, _numActive - i - 1);
		_activeFactoryObjects[--_numActive] = null;
	}

	public virtual int GetNbActiveById(int id)
	{
		Type type = _factory.GetClass(id);
		int n = 0;
		// Counts active objects of exactly the class for this id.
		for (int i = 0; i < _numActive; i++) if (_activeFactoryObjects[i].GetType() == type) n++;
		return n;
	}

	public virtual Game context
	{
		get { return _context; }
	}

	public virtual ObjectFactory factory
	{
		get { return _factory; }
	}

	public virtual FactoryObject[] activeFactoryObjects
	{
		// This is the whole array, including the null slots past numActive. Read only the first
		// numActive.
		get { return _activeFactoryObjects; }
	}

	public virtual int numActive
	{
		get { return _numActive; }
	}
}
