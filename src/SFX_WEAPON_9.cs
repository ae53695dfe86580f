/*
 * Loads Sfx/SFX_WEAPON_9 on first request and caches it statically; Unity's null check also
 * catches destroyed clips.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_WEAPON_9 : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_WEAPON_9") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
