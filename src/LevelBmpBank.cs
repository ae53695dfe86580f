/*
 * A lazily created singleton; Destroy drops it so that the next getinstance creates another.
 */
using System;

[Serializable]
public class LevelBmpBank
{
	private static LevelBmpBank _instance;

	public static LevelBmpBank getinstance()
	{
		if (_instance == null) _instance = new LevelBmpBank();
		return _instance;
	}

	public virtual void Destroy()
	{
		_instance = null;
	}
}
