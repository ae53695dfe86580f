/*
 * Loads Sfx/SFX_AMMO_RICOCHET_6 lazily; while the cache is null, each GetClip call attempts the
 * load again.
 */
using System;
using UnityEngine;

[Serializable]
public class SFX_AMMO_RICOCHET_6 : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/SFX_AMMO_RICOCHET_6") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
