/*
 * Loads Sfx/SFX_ENEMY_HIT3 from Resources on the first GetClip and reuses that clip afterwards.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_ENEMY_HIT3 : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_ENEMY_HIT3") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
