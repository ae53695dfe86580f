/*
 * Loads Sfx/SFX_ROBOT_BEAM lazily; a missing or wrongly typed asset leaves null, so loading is
 * retried.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_ROBOT_BEAM : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_ROBOT_BEAM") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
