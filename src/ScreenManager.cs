using System;
using UnityScript.Lang;

[Serializable]
public class ScreenManager
{
	/// <summary>
	/// The last one constructed. getinstance returns null before any exists.
	/// </summary>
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
		return ShowScreen(id, false, true);
	}

	// A new screen of the id's class, its visual (a MovieClip of the id's symbol) on top of the others or under them.
	public virtual FlashScreen ShowScreen(int id, bool removeOthers, bool onTop)
	{
		if (removeOthers) {
			while (numActive > 0) RemoveScreen(_activeFactoryObjects[0] as FlashScreen);
		}
		FlashScreen screen = Activator.CreateInstance(_factory.GetClass(id)) as FlashScreen;
		MovieClip visual = CreateMovieClip(_factory.GetSymbolName(id));
		// The visual is in the container before Init runs. onTop false puts it at index 0, under
		// the existing children.
		if (onTop) _container.addChild(visual);
		else _container.addChildAt(visual, 0);
		// The screen counts in numActive and RefreshAll from here on.
		_activeFactoryObjects.push(screen);
		screen.Init(visual);
		return screen;
	}

	public virtual void RemoveScreen(FlashScreen screen)
	{
		Utils.RemoveFromArray(_activeFactoryObjects, screen);
		Utils.LazyRemoveFromParent(screen.visual);
	}

	public virtual void RefreshAll()
	{
		for (int i = 0; i < numActive; i++) (_activeFactoryObjects[i] as FlashScreen).Refresh();
	}

	// A full-screen flash of the given colour, fading out over the given frames.
	public virtual void CreateFlashScreen(int color, int frames)
	{
		MovieClip flash = CreateMovieClip("FlashScreenColor");
		_container.addChild(new ScreenFlash(flash, color, frames));
	}

	// A MovieClip of the symbol of that class name in the loaded libraries.
	public static MovieClip CreateMovieClip(string symbolName)
	{
		// Libraries with no symbols, unloaded or not yet read, are skipped. The first match across
		// libraries wins.
		foreach (MetaFla fla in PrefabManager.getInstance().metaFlas) {
			if (fla == null || fla._allSymbol == null) continue;
			foreach (MetaMovieClip symbol in fla._allSymbol) {
				string cls = symbol.theClassName;
				// Matches a bare class name, or one ending in "." plus the name.
				if (cls == symbolName || cls.EndsWith("." + symbolName)) return new MovieClip(fla, symbol);
			}
		}
		// Throws instead of returning null when nothing matches.
		throw new ArgumentException("No library symbol " + symbolName);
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
