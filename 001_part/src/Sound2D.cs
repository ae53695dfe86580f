using System;

// A sound being played, as handed back by the Jukebox.
[Serializable]
public class Sound2D
{
	public virtual bool isPlaying
	{
		get { throw new NotImplementedException(); }
	}

	public virtual void Play(bool loop)
	{
		throw new NotImplementedException();
	}

	public virtual void Stop()
	{
		throw new NotImplementedException();
	}

	public virtual void Destroy()
	{
		throw new NotImplementedException();
	}
}
