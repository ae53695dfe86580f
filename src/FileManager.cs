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

	private GamePrefs _prefs;

	private GameProgress[] _slots;

	private int _crntSlot;

	public FileManager(MainGame main, GameProgressFactory factory, int numSlots, string name)
	{
		_main = main;
		_factory = factory;
		_numSlots = numSlots;
		_name = name;
		_prefs = factory.GetNewGamePrefs(main);
		_slots = new GameProgress[numSlots];
		// getinstance returns the FileManager built last.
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

	// The slot as it was last saved (a new game when nothing was saved).
	public virtual GameProgress GetGameProgress(int slot)
	{
		GameProgress gameProgress = _factory.GetNewInstance();
		gameProgress.Init();
		// A slot's key is the name followed by the slot number: name "save" and slot 2 give
		// "save2".
		string s = _prefs.Load(_name + slot);
		// An empty string means nothing was saved, and the game stays as Init left it.
		if (s != "")
		{
			gameProgress.Decode(s);
		}
		// Each call replaces the slot's earlier GameProgress.
		_slots[slot] = gameProgress;
		return gameProgress;
	}

	public virtual void SelectGameProgress(GameProgress gameProgress)
	{
		// The old game is destroyed only when a different one is chosen.
		if (_crntGameProgress != null && _crntGameProgress != gameProgress)
		{
			_crntGameProgress.Destroy();
		}
		_crntGameProgress = gameProgress;
		// Found by reference, so only an object from GetGameProgress has a slot; any other gives
		// -1.
		_crntSlot = System.Array.IndexOf(_slots, gameProgress);
	}

	// Saves the current game in its slot.
	public virtual void SaveToExternalAPI()
	{
		_prefs.Save(_name + _crntSlot, _crntGameProgress.Encode());
	}
}
