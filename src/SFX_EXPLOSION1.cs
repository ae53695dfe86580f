/*
 * Loads Sfx/SFX_EXPLOSION1 lazily from Resources and keeps it in a static field shared by
 * instances.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_EXPLOSION1 : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_EXPLOSION1") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
