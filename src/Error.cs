/*
 * Holds just an error message, set by its constructor.
 */
using System;

// Flash's Error.
[Serializable]
public class Error
{
	public string message;

	public Error(string message)
	{
		this.message = message;
	}
}
