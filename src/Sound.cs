using System;
using UnityEngine;

// A sound of the game: each subclass loads its own clip.
[Serializable]
public abstract class Sound
{
	protected abstract AudioClip GetClip();

	// A new player of this sound's clip, held by the host GameObject.
	public virtual Sound2D CreateSound2D(GameObject host)
	{
		return new Sound2D(host, GetClip());
	}
}
