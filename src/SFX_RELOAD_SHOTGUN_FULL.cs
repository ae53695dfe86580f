/*
 * Loads Sfx/SFX_RELOAD_SHOTGUN_FULL lazily and caches it statically; a destroyed clip compares
 * null and is reloaded next call.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_RELOAD_SHOTGUN_FULL : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_RELOAD_SHOTGUN_FULL") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
