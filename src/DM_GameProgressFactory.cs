/*
 * Each call returns a new DM_GamePrefs bound to the given MainGame or a new DM_GameProgress.
 */
using System;
using UnityScript.Lang;
using Boo.Lang;
[Serializable]
public class DM_GameProgressFactory : GameProgressFactory
{
    public override GamePrefs GetNewGamePrefs(MainGame main)
    {
        return new DM_GamePrefs(main);
    }

    public override GameProgress GetNewInstance()
    {
        return new DM_GameProgress();
    }
}
