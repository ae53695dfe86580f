using System;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

// The debug tree and console commands.
[Serializable]
public class GameTree
{
	/// <summary>
	/// Static, so the commands are shared by every game and kept from one game to the next.
	/// </summary>
	private static Dictionary<string, DebugCallback> _commands = new Dictionary<string, DebugCallback>();

	// A node of the debug tree, filled by the callable with (context, node).
	public static void AddChildWithCallBack(ICallable callable, Type owner, Game context)
	{
		DebugTree child = new DebugTree();
		callable.Call(new object[] { context, child });
		Debug.Log("GameTree " + owner.Name + ": " + child.name);
	}

	public static void AddDebugCallback(DebugCallback debugCallback)
	{
		// A later callback for the same command replaces the earlier one.
		_commands[debugCallback.command] = debugCallback;
	}

	// Runs a console line, "command" or "command_param": the callback of its command is called with the line.
	public static void DoCommand(string line)
	{
		DebugCallback debugCallback;
		// Only the text before the first '_' picks the command, and the callback still gets the
		// whole line.
		if (_commands.TryGetValue(line.Split('_')[0], out debugCallback))
		{
			debugCallback.Run(line);
		}
		else
		{
			Debug.Log("GameTree: unknown command " + line);
		}
	}
}
