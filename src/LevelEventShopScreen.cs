using System;

// The level behind the title and the shop: the courier is hidden, no thug comes, the road scrolls by.
[Serializable]
public class LevelEventShopScreen : DM_LevelEvent
{
	// The menus' music plays while this level is on.
	public override void Init(Game context)
	{
		base.Init(context);
		// FadeToMusic replaces any music that is playing, so coming back here restarts the menu
		// music.
		Jukebox.getinstance().FadeToMusic(DM_SfxFactory.ID_MUSIC_MENU);
	}
}
