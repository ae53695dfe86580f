using System;
using Boo.Lang;

// A debug console command: the callable is called with the command line and the args.
[Serializable]
public class DebugCallback
{
	private string _command;

	private ICallable _callable;

	private Type _owner;

	private UnityScript.Lang.Array _args;

	/// <summary>
	/// args are fixed when the command is registered; each Run adds the typed line to them.
	/// </summary>
	public DebugCallback(string command, ICallable callable, Type owner, UnityScript.Lang.Array args)
	{
		_command = command;
		_callable = callable;
		_owner = owner;
		_args = args;
	}

	public virtual string command
	{
		get { return _command; }
	}

	// Calls the callable with the line, then the args.
	public virtual void Run(string line)
	{
		new Callback(_callable, null, _args).DoCallbackWithParams(new UnityScript.Lang.Array(line));
	}
}
