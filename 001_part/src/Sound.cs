using System;
using UnityEngine;

// A sound of the game: each subclass loads its own clip.
[Serializable]
public abstract class Sound
{
	protected abstract AudioClip GetClip();
}
