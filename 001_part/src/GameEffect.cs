using System;

[Serializable]
public class GameEffect : Actor
{
	public virtual FlashAnimation animation
	{
		get { throw new NotImplementedException(); }
	}
}
