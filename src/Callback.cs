using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

// The engine's closure: a function, the object it belongs to and the arguments it is called with.
public class Callback {
	private ICallable _callable;
	private Delegate _function;
	private object _thisObj;
	private UnityScript.Lang.Array _args;

	public Callback(ICallable callable, object thisObj, UnityScript.Lang.Array args) {
		_callable = callable;
		_thisObj = thisObj;
		_args = args;
	}

	public Callback(Delegate function, object thisObj, UnityScript.Lang.Array args) {
		_function = function;
		_thisObj = thisObj;
		_args = args;
	}

	// A method whose first parameter is a callback (Game.LevelLoaded): it gets the params and args as any other, its callback among them.
	public Callback(Action<Callback> function, object thisObj, UnityScript.Lang.Array args) : this((Delegate)function, thisObj, args) {
	}

	public virtual void DoCallback() {
		DoCallbackWithParams(null);
	}

	// Calls the function with the given params followed by the callback's own args.
	public virtual void DoCallbackWithParams(UnityScript.Lang.Array parameters) {
		int n = parameters == null ? 0 : parameters.length;
		object[] args = new object[n + (_args == null ? 0 : _args.length)];
		for (int i = 0; i < n; i++) args[i] = parameters[i];
		// Params come first: params [evt] with args [trophy] gives (evt, trophy).
		for (int i = n; i < args.Length; i++) args[i] = _args[i - n];
		Call(args);
	}

	private void Call(object[] args) {
		if (_callable != null) {
			// An ICallable receives every value, untrimmed.
			_callable.Call(args);
			return;
		}
		object[] parameters = new object[_function.Method.GetParameters().Length];
		// Values beyond the function's parameter count are dropped, and missing ones stay null.
		System.Array.Copy(args, parameters, System.Math.Min(args.Length, parameters.Length));
		// The delegate already holds its target; thisObj is used only for the check below.
		object result = _function.DynamicInvoke(parameters);
		// A UnityScript function that yields runs as a coroutine of its owner.
		if (result is IEnumerator && _thisObj is MonoBehaviour) ((MonoBehaviour)_thisObj).StartCoroutine((IEnumerator)result);
	}
}
