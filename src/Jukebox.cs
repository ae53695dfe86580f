using System;
using UnityEngine;

// Plays the sounds of the ids of its factory, from the instances AllSounds makes.
[Serializable]
public class Jukebox
{
	private static Jukebox _instance;

	private ObjectFactory _sfxFactory;
	private GameObject _host;
	private Sound2D _music;

	public Jukebox(ObjectFactory sfxFactory)
	{
		_sfxFactory = sfxFactory;
		// The last Jukebox made is the instance. Every sound plays on the single host object.
		_instance = this;
		_host = new GameObject("Jukebox");
		AllSounds.Init();
	}

	public static Jukebox getinstance()
	{
		return _instance;
	}

	public virtual Sound2D PlaySound(int sfxId)
	{
		return PlaySound2D(sfxId, null, false);
	}

	public virtual Sound2D PlaySound2D(int sfxId, Actor emitter, bool loop)
	{
		// Each call makes a new Sound2D. The caller owns it and frees it with DestroySound.
		Sound2D sound = GetSound(sfxId).CreateSound2D(_host);
		sound.Play(loop);
		return sound;
	}

	public virtual void DestroySound(Sound2D sound)
	{
		sound.Destroy();
	}

	// The music plays in a loop in place of the one before.
	public virtual void FadeToMusic(int musicId)
	{
		// DestroySound is called on the old music before the new one plays.
		if (_music != null) DestroySound(_music);
		_music = PlaySound2D(musicId, null, true);
	}

	private Sound GetSound(int sfxId)
	{
		// The id gives a class, and the first sound, then the first music, of exactly that class
		// is used. If none matches, this throws.
		Type type = _sfxFactory.GetClass(sfxId);
		foreach (Sound s in AllSounds.ALL_SOUNDS) if (s.GetType() == type) return s;
		foreach (Sound s in AllSounds.ALL_MUSICS) if (s.GetType() == type) return s;
		throw new ArgumentException("No sound for sfx id " + sfxId);
	}
}
