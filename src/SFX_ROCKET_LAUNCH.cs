/*
 * Loads Sfx/SFX_ROCKET_LAUNCH from Resources on demand and caches it class-wide in a single static
 * field.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_ROCKET_LAUNCH : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_ROCKET_LAUNCH") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
