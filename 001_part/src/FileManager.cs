using System;

// The save slots: reads and writes the GameProgress of each slot.
[Serializable]
public class FileManager
{
	private static FileManager _instance;

	private MainGame _main;

	private GameProgressFactory _factory;

	private int _numSlots;

	private string _name;

	private GameProgress _crntGameProgress;

	public FileManager(MainGame main, GameProgressFactory factory, int numSlots, string name)
	{
		_main = main;
		_factory = factory;
		_numSlots = numSlots;
		_name = name;
		_instance = this;
	}

	public static FileManager getinstance()
	{
		return _instance;
	}

	public virtual GameProgress crntGameProgress
	{
		get { return _crntGameProgress; }
	}

	public virtual GameProgress GetGameProgress(int slot)
	{
		throw new NotImplementedException();
	}

	public virtual void SelectGameProgress(GameProgress gameProgress)
	{
		throw new NotImplementedException();
	}

	public virtual void SaveToExternalAPI()
	{
		throw new NotImplementedException();
	}
}
