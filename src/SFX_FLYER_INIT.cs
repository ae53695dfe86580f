/*
 * Loads Sfx/SFX_FLYER_INIT lazily and caches it statically, so every instance of this class shares
 * it.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_FLYER_INIT : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_FLYER_INIT") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
