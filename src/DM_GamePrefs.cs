/*
 * Adds nothing to GamePrefs; its constructor just passes the main game on.
 */
using System;

[Serializable]
public class DM_GamePrefs : GamePrefs
{
	public DM_GamePrefs(MainGame main) : base(main)
	{
	}
}
