/*
 * Loads Sfx/SFX_CRINK_BIG_RIFLE lazily; a null result from the cast leaves the cache empty for
 * retry.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_CRINK_BIG_RIFLE : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_CRINK_BIG_RIFLE") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
