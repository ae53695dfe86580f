using System;
using UnityEngine;

// The player's settings kept beside the saved games, in Unity's PlayerPrefs; the save slots are kept there too.
[Serializable]
public class GamePrefs
{
	private MainGame _main;

	public GamePrefs(MainGame main)
	{
		_main = main;
	}

	public virtual string Load(string key)
	{
		// PlayerPrefs gives an empty string for a key it does not hold.
		return PlayerPrefs.GetString(key);
	}

	public virtual void Save(string key, string s)
	{
		// SetString alone does not write to disk; Unity writes on quit or on PlayerPrefs.Save.
		PlayerPrefs.SetString(key, s);
	}
}
