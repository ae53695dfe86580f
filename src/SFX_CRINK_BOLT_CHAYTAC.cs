/*
 * Loads Sfx/SFX_CRINK_BOLT_CHAYTAC from Resources on first use, then returns that one cached clip
 * to every caller.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_CRINK_BOLT_CHAYTAC : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_CRINK_BOLT_CHAYTAC") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
