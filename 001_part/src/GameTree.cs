using System;
using Boo.Lang;

// The debug tree and console commands.
[Serializable]
public class GameTree
{
	public static void AddChildWithCallBack(ICallable callable, Type owner, Game context)
	{
		throw new NotImplementedException();
	}

	public static void AddDebugCallback(DebugCallback debugCallback)
	{
		throw new NotImplementedException();
	}
}
