/*
 * Loads Sfx/SFX_RELOAD_1BALLE lazily from Resources and caches it in one field shared across
 * instances.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_RELOAD_1BALLE : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_RELOAD_1BALLE") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
