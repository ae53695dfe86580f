/*
 * Loads Sfx/SFX_RELOAD_CLIP once from Resources and shares the cached clip among all instances of
 * this type.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_RELOAD_CLIP : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_RELOAD_CLIP") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
