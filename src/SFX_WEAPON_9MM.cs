/*
 * Loads Sfx/SFX_WEAPON_9MM through Resources on demand and shares the cached clip across all
 * instances.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_WEAPON_9MM : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_WEAPON_9MM") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
