/*
 * Loads Sfx/SFX_SHOTGUN_RELOAD once through Resources and hands the cached clip to all later
 * GetClip calls.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_SHOTGUN_RELOAD : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_SHOTGUN_RELOAD") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
