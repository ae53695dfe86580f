/*
 * Loads Sfx/SFX_WIN once from Resources and caches it statically for all instances.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_WIN : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_WIN") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
