using System;

// The trophies the player has been given.
[Serializable]
public class AchievementManager
{
	private static AchievementManager _instance;

	public static AchievementManager getinstance()
	{
		if (_instance == null)
		{
			_instance = new AchievementManager();
		}
		return _instance;
	}

	public virtual int numBestowed
	{
		get { throw new NotImplementedException(); }
	}

	public virtual void BestowAchievement(MetaTrophy trophy)
	{
		throw new NotImplementedException();
	}
}
