using System;

// Flash's MouseEvent, handed to button listeners.
[Serializable]
public class MouseEvent : FlashEvent
{
}
