using System;

// Flash's Event, handed to listeners.
[Serializable]
public class FlashEvent
{
	/// <summary>
	/// Both targets are plain objects; listeners cast them as needed.
	/// </summary>
	public object target;
	public object currentTarget;
}
