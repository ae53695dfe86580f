using System;

// A MovieClip with up/over/down frames that reacts to the mouse.
[Serializable]
public class Button : MovieClip
{
}
