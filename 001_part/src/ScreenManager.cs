using System;
using UnityScript.Lang;

[Serializable]
public class ScreenManager
{
	private static ScreenManager _instance;

	private MainGame _main;

	private MovieClip _container;

	private ObjectFactory _factory;

	private Game _game;

	private UnityScript.Lang.Array _activeFactoryObjects = new UnityScript.Lang.Array();

	public ScreenManager(MainGame main, MovieClip container, ObjectFactory factory, Game game)
	{
		_main = main;
		_container = container;
		_factory = factory;
		_game = game;
		_instance = this;
	}

	public static ScreenManager getinstance()
	{
		return _instance;
	}

	public virtual FlashScreen ShowScreen(int id)
	{
		throw new NotImplementedException();
	}

	public virtual FlashScreen ShowScreen(int id, bool removeOthers, bool onTop)
	{
		throw new NotImplementedException();
	}

	public virtual void RemoveScreen(FlashScreen screen)
	{
		throw new NotImplementedException();
	}

	public virtual void RefreshAll()
	{
		throw new NotImplementedException();
	}

	// A full-screen flash of the given colour, fading out over the given frames.
	public virtual void CreateFlashScreen(int color, int frames)
	{
		throw new NotImplementedException();
	}

	public virtual UnityScript.Lang.Array activeFactoryObjects
	{
		get
		{
			return _activeFactoryObjects;
		}
	}

	public virtual int numActive
	{
		get
		{
			return _activeFactoryObjects.length;
		}
	}
}
