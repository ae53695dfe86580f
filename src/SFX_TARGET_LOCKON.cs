/*
 * Loads Sfx/SFX_TARGET_LOCKON from Resources on the first GetClip and reuses that clip afterwards.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_TARGET_LOCKON : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_TARGET_LOCKON") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
