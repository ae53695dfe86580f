using System;

// Makes the game's own GameProgress and GamePrefs.
[Serializable]
public abstract class GameProgressFactory
{
	public abstract GamePrefs GetNewGamePrefs(MainGame main);

	/// <summary>
	/// Each call makes a new progress, which the FileManager then calls Init on.
	/// </summary>
	public abstract GameProgress GetNewInstance();
}
