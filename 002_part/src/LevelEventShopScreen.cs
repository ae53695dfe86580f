using System;

// The level behind the title and the shop: the courier is hidden, no thug comes, the road scrolls by.
[Serializable]
public class LevelEventShopScreen : DM_LevelEvent
{
}
