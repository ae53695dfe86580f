/*
 * Loads Sfx/SFX_ROBOT_RUN on the first GetClip call, then serves the cached clip for every later
 * call.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_ROBOT_RUN : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_ROBOT_RUN") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
