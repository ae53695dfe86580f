using System;
using UnityEngine;

// The trophies the player has been given, kept in PlayerPrefs by their external key.
[Serializable]
public class AchievementManager
{
	/// <summary>
	/// Made on first request. It holds no state, so every read goes to PlayerPrefs.
	/// </summary>
	private static AchievementManager _instance;

	private static string PREFS_KEY = "Achievements";

	/// <summary>
	/// Keys are joined with this, so a key containing a comma would read back as two keys.
	/// </summary>
	private static char SEPARATOR = ',';

	public static AchievementManager getinstance()
	{
		if (_instance == null)
		{
			_instance = new AchievementManager();
		}
		return _instance;
	}

	private string[] bestowedKeys
	{
		get
		{
			string s = PlayerPrefs.GetString(PREFS_KEY);
			// Splitting "" would give one empty key, so an unset pref gives none: "a,b" gives 2,
			// "" gives 0.
			return s == "" ? new string[0] : s.Split(SEPARATOR);
		}
	}

	public virtual int numBestowed
	{
		get { return bestowedKeys.Length; }
	}

	public virtual bool IsBestowed(MetaTrophy trophy)
	{
		return System.Array.IndexOf(bestowedKeys, trophy.metaAch.key) >= 0;
	}

	// Once per trophy: kept, then shown with the id the game services know it by.
	public virtual void BestowAchievement(MetaTrophy trophy)
	{
		MetaExternalAchievement metaAch = trophy.metaAch;
		if (IsBestowed(trophy))
		{
			return;
		}
		string s = PlayerPrefs.GetString(PREFS_KEY);
		// The IsBestowed check above keeps each key in the list only once.
		PlayerPrefs.SetString(PREFS_KEY, s == "" ? metaAch.key : s + SEPARATOR + metaAch.key);
		Debug.Log("Achievement bestowed: " + metaAch.key + " (" + metaAch.extId + ")");
	}
}
