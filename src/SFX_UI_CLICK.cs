/*
 * Loads Sfx/SFX_UI_CLICK on first use from Resources and caches it statically across all
 * instances.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_UI_CLICK : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_UI_CLICK") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
