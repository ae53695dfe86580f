/*
 * Loads Sfx/MUSIC_MENU through Resources on demand; the static cache spans every instance of this
 * type.
 */
using System;
using UnityEngine;

[Serializable]
public class MUSIC_MENU : Sound
{
	private static UnityEngine.AudioClip _audioClip;

	protected override UnityEngine.AudioClip GetClip()
	{
		if (_audioClip == null)
		{
			_audioClip = Resources.Load("Sfx/MUSIC_MENU") as UnityEngine.AudioClip;
		}
		return _audioClip;
	}
}
