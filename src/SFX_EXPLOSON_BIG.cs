/*
 * Loads Sfx/SFX_EXPLOSON_BIG through Resources once; a missing asset leaves null and the next call
 * retries.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_EXPLOSON_BIG : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_EXPLOSON_BIG") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
