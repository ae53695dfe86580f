using System;

[Serializable]
public class DM_LevelEventFactory : LevelEventFactory
{
	protected override void AddGameClass()
	{
		throw new NotImplementedException();
	}
}
