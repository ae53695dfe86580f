/*
 * Loads Sfx/SFX_MOTO_IN once through Resources and returns the same static cached clip on later
 * calls.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_MOTO_IN : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_MOTO_IN") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
