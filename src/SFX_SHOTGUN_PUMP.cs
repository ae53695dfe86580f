/*
 * Loads Sfx/SFX_SHOTGUN_PUMP lazily; until a load succeeds, the null cache makes each call try
 * again.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_SHOTGUN_PUMP : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_SHOTGUN_PUMP") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
