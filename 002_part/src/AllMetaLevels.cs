using System;

public class AllMetaLevels
{
	public static MetaLevel LevelScreen;

	public static void Init(Game context)
	{
		throw new NotImplementedException();
	}
}
