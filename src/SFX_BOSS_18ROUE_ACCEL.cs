/*
 * Loads Sfx/SFX_BOSS_18ROUE_ACCEL once through Resources and hands the same cached clip to all
 * later GetClip calls.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_BOSS_18ROUE_ACCEL : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_BOSS_18ROUE_ACCEL") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
