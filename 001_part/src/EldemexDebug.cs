using System;

// Debug drawings, by group, in a display container.
public class EldemexDebug
{
	public const int GD_LIGNE = 0;

	public static void AddDessinGroup(int group, DisplayObjectContainer container)
	{
		throw new NotImplementedException();
	}

	public static void EffaceGroupeDessin(int group)
	{
		throw new NotImplementedException();
	}
}
