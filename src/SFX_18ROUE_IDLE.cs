/*
 * Loads Sfx/SFX_18ROUE_IDLE lazily from Resources and keeps it in one static field per class.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_18ROUE_IDLE : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_18ROUE_IDLE") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
