/*
 * Loads Sfx/MUSIC_INGAME2 on first use; a missing or non-AudioClip asset leaves null, so loading
 * retries.
 */
using System;
using UnityEngine;

[Serializable]
public class MUSIC_INGAME2 : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/MUSIC_INGAME2") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
