using System;

// The premium shop, over the shop: the five gold packs, each asked of the store through the game's purchase; "standard shop" goes back.
[Serializable]
public class PremiumShopScreen : FlashScreen
{
	private static MetaExternalPremiumItem[] PACKS = new MetaExternalPremiumItem[] { MetaExternalItemEnum.META_GOLD1, MetaExternalItemEnum.META_GOLD2, MetaExternalItemEnum.META_GOLD3, MetaExternalItemEnum.META_GOLD4, MetaExternalItemEnum.META_GOLD5 };

	public override void Init(MovieClip visual)
	{
		base.Init(visual);
		// Buttons are named pack1 to pack5 and each is bound to PACKS[i], so the clip's numbering
		// must follow the order of PACKS.
		for (int i = 0; i < PACKS.Length; i++)
			visual.getChildByName("pack" + (i + 1)).addEventListener("mouseUp", new Callback(new Action<FlashEvent, MetaExternalPremiumItem>(onClickPack), this, new UnityScript.Lang.Array(new object[] { PACKS[i] })));
		visual.getChildByName("standardTab").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickStandard), this, null));
	}

	public virtual void onClickPack(FlashEvent e, MetaExternalPremiumItem pack)
	{
		// The pack is handed to the purchase as is; this screen stays open.
		DM_Main.getinstance().Purchase(pack);
	}

	public virtual void onClickStandard(FlashEvent e)
	{
		Close(true);
	}
}
