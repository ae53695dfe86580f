/*
 * Loads Sfx/SFX_CASH on first GetClip call and caches it statically for every instance.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_CASH : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_CASH") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
