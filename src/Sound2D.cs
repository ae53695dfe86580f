using System;
using UnityEngine;

// A sound being played, as handed back by the Jukebox: an AudioSource and its AudioEventListener on the Jukebox's GameObject.
[Serializable]
public class Sound2D
{
	private AudioSource _source;
	private AudioEventListener _listener;

	public Sound2D(GameObject host, AudioClip clip)
	{
		// Two components per sound on the host. Destroy hands the source to the listener's cache.
		_source = host.AddComponent(typeof(AudioSource)) as AudioSource;
		_source.clip = clip;
		_listener = host.AddComponent(typeof(AudioEventListener)) as AudioEventListener;
		_listener.Init();
	}

	public virtual bool isPlaying
	{
		get { return _source.isPlaying; }
	}

	// A sound played once is freed when its clip ends, unless it was played again in a loop.
	public virtual void Play(bool loop)
	{
		_source.loop = loop;
		_source.Play();
		// The callback fires after the clip's length in seconds. A sound restarted in a loop by
		// then is still playing, and AfterPlay keeps it.
		if (!loop) _listener.StartCoroutine(_listener.DoCallbackAfter(_source.clip.length, new Callback((Action)AfterPlay, this, null)));
	}

	private void AfterPlay()
	{
		if (!isPlaying) Destroy();
	}

	public virtual void Stop()
	{
		_source.Stop();
	}

	public virtual void Destroy()
	{
		_listener.Cache(_source);
	}
}
