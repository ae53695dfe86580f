using System;

[Serializable]
public class Jukebox
{
	private static Jukebox _instance;

	private ObjectFactory _sfxFactory;

	public Jukebox(ObjectFactory sfxFactory)
	{
		_sfxFactory = sfxFactory;
		_instance = this;
	}

	public static Jukebox getinstance()
	{
		return _instance;
	}

	public virtual Sound2D PlaySound(int sfxId)
	{
		throw new NotImplementedException();
	}

	public virtual Sound2D PlaySound2D(int sfxId, Actor emitter, bool loop)
	{
		throw new NotImplementedException();
	}

	public virtual void DestroySound(Sound2D sound)
	{
		throw new NotImplementedException();
	}

	public virtual void FadeToMusic(int musicId)
	{
		throw new NotImplementedException();
	}
}
