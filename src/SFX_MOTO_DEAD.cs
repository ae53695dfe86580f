/*
 * Loads Sfx/SFX_MOTO_DEAD on demand; the as-cast gives null for a non-AudioClip asset, prompting
 * reloads.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_MOTO_DEAD : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_MOTO_DEAD") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
