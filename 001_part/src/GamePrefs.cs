using System;

// The player's settings kept beside the saved games.
[Serializable]
public class GamePrefs
{
	private MainGame _main;

	public GamePrefs(MainGame main)
	{
		_main = main;
	}
}
