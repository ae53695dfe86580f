/*
 * Builds the shop from named children of its visual: twelve item buttons, four tabs, three details
 * views (Select shows one, by the item's type) and four weapon upgrade views. Each click handler
 * checks the funds, calls the progress object and bestows trophies. It then calls Saved, which
 * writes the save and refreshes every screen. Init ends by opening the first tab, which sets
 * _selected before any Refresh.
 */
using System;

// The equipment shop: the equipped items, a tab of items (weapons, cars, cargos, costumes) and the chosen one's details,
// whose buttons buy, upgrade and equip it (cash, or delivery points for costumes); each change is saved. "get more cash" opens the premium shop.
[Serializable]
public class EquipScreen : FlashScreen
{
	/// <summary>
	/// Tab i lists the items whose exact type is TABS[i], and its button is named TAB_NAMES[i], so
	/// the two arrays stay in step.
	/// </summary>
	private static Type[] TABS = new Type[] { typeof(MetaEquipWeapon), typeof(MetaEquipCar), typeof(MetaEquipCargo), typeof(MetaEquipCostume) };

	private static string[] TAB_NAMES = new string[] { "weaponTab", "carTab", "cargoTab", "costumeTab" };

	private EquipEquippedView _equipped;

	/// <summary>
	/// Only twelve items can be listed per tab.
	/// </summary>
	private EquipBtnView[] _items = new EquipBtnView[12];

	private EquipWeaponDetailsView _weaponDetails;

	private EquipWeaponUpgradeView[] _upgrades = new EquipWeaponUpgradeView[4];

	private EquipCostumeDetailsView _costumeDetails;

	private EquipDetailsView _details;

	private MetaEquipment _selected;

	private MetaGameProgress progress
	{
		get { return DM_GameProgress.getgameProgess().metaProgress; }
	}

	public override void Init(MovieClip visual)
	{
		base.Init(visual);
		_equipped = new EquipEquippedView(visual.getChildByName("equipped") as MovieClip);
		_equipped.SetMetaEquipInventory(progress.metaInventory);
		for (int i = 0; i < _items.Length; i++)
			_items[i] = new EquipBtnView(visual.getChildByName("item" + i) as MovieClip, new Callback(new Action<MetaEquipment>(Select), this, null));
		for (int i = 0; i < TABS.Length; i++)
			visual.getChildByName(TAB_NAMES[i]).addEventListener("mouseUp", new Callback(new Action<FlashEvent, int>(onClickTab), this, new UnityScript.Lang.Array(new object[] { i })));
		_weaponDetails = new EquipWeaponDetailsView(visual.getChildByName("weaponDetails") as MovieClip);
		for (int i = 0; i < _upgrades.Length; i++)
			_upgrades[i] = new EquipWeaponUpgradeView(_weaponDetails.visual.getChildByName("upg" + (i + 1)) as MovieClip, i + 1);
		_costumeDetails = new EquipCostumeDetailsView(visual.getChildByName("costumeDetails") as MovieClip);
		_details = new EquipDetailsView(visual.getChildByName("details") as MovieClip);
		AddBuyAndEquip(_weaponDetails);
		AddBuyAndEquip(_costumeDetails);
		AddBuyAndEquip(_details);
		// The weapon's two equip buttons go to the first and second slots. The other equip buttons
		// use the automatic slot.
		_weaponDetails.equip1Btn.addEventListener("mouseUp", new Callback(new Action<FlashEvent, int>(onClickEquip), this, new UnityScript.Lang.Array(new object[] { MetaHero.EQUIP_SLOT_FIRST })));
		_weaponDetails.equip2Btn.addEventListener("mouseUp", new Callback(new Action<FlashEvent, int>(onClickEquip), this, new UnityScript.Lang.Array(new object[] { MetaHero.EQUIP_SLOT_SECOND })));
		_weaponDetails.upgradeBtn.addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickUpgrade), this, null));
		visual.getChildByName("backBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickBack), this, null));
		visual.getChildByName("moreCashBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickMoreCash), this, null));
		visual.getChildByName("premiumTab").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickMoreCash), this, null));
		onClickTab(null, 0);
	}

	private void AddBuyAndEquip(EquipDetailsView view)
	{
		view.visual.getChildByName("buyBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickBuy), this, null));
		view.visual.getChildByName("equipBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent, int>(onClickEquip), this, new UnityScript.Lang.Array(new object[] { MetaHero.EQUIP_SLOT_AUTO })));
	}

	// The tab's items in the list, the first one chosen.
	public virtual void onClickTab(FlashEvent e, int tab)
	{
		int n = 0;
		MetaEquipment first = null;
		for (int id = 0; id < MetaEquipmentEnum.getnumEquip(); id++)
		{
			MetaEquipment equip = MetaEquipmentEnum.GetFromId(id);
			// The type must match exactly, so subclasses of a tab's type aren't listed. Past
			// twelve items, the rest are skipped.
			if (equip.GetType() != TABS[tab] || n >= _items.Length) continue;
			if (first == null) first = equip;
			_items[n++].SetMetaEquipment(equip);
		}
		// Clears the buttons left over from a longer tab, which then hide.
		for (int i = n; i < _items.Length; i++) _items[i].SetMetaEquipment(null);
		Select(first);
	}

	public virtual void Select(MetaEquipment equip)
	{
		_selected = equip;
		// Weapons go to the weapon details, costumes to the costume details, and everything else
		// to the general view.
		EquipDetailsView view = equip is MetaEquipWeapon ? _weaponDetails : equip is MetaEquipCostume ? (EquipDetailsView)_costumeDetails : _details;
		_weaponDetails.visual.visible = view == _weaponDetails;
		_costumeDetails.visual.visible = view == _costumeDetails;
		_details.visual.visible = view == _details;
		view.SetMetaEquipment(equip);
		// A non-weapon hands null to the upgrade views.
		foreach (EquipWeaponUpgradeView upgrade in _upgrades) upgrade.SetWeapon(equip as MetaEquipWeapon);
		Refresh();
	}

	public override void Refresh()
	{
		_equipped.Refresh();
		foreach (EquipBtnView item in _items) item.Refresh();
		foreach (EquipWeaponUpgradeView upgrade in _upgrades) upgrade.Refresh();
		_weaponDetails.Refresh();
		_costumeDetails.Refresh();
		_details.Refresh();
		// By ownership, only the general view's buy and equip buttons are toggled here.
		_details.visual.getChildByName("buyBtn").visible = !_selected.getisOwned();
		_details.visual.getChildByName("equipBtn").visible = _selected.getisOwned();
	}

	public virtual void onClickBuy(FlashEvent e)
	{
		// Costumes are paid from diamondLeft, the rest from cash.
		if (_selected is MetaEquipCostume)
		{
			if (progress.getdiamondLeft() < _selected.cost)
			{
				DM_Main.ShowMsgBox(DM_TextFactory.ID_POPUP_NO_ENOUGH_DIAMONDS);
				return;
			}
			progress.BuyCostume(_selected as MetaEquipCostume);
		}
		else
		{
			if (progress.cash < _selected.cost)
			{
				NoEnoughMoney();
				return;
			}
			progress.BuyEquip(_selected);
		}
		// Reached only after a buy goes through, since a lack of funds returns earlier.
		BestowTrophies(MetaTrophyEnum.TROPHY_1);
		Saved();
	}

	public virtual void onClickUpgrade(FlashEvent e)
	{
		if (progress.cash < (_selected as MetaEquipWeapon).nextCost)
		{
			NoEnoughMoney();
			return;
		}
		progress.UpgradeEquip(_selected as MetaEquipWeapon);
		BestowTrophies(MetaTrophyEnum.TROPHY_5);
		Saved();
	}

	public virtual void onClickEquip(FlashEvent e, int slot)
	{
		progress.metaHero.Equip(_selected, slot);
		Saved();
	}

	// A buy or an upgrade done: its trophy, then those of the costumes bought, a weapon at its max, and all weapons, cars or cargos owned.
	private void BestowTrophies(MetaTrophy done)
	{
		AchievementManager trophies = AchievementManager.getinstance();
		trophies.BestowAchievement(done);
		// numCostume - 1 >= 1 means two costumes or more; >= 5 means six or more.
		if (progress.numCostume - 1 >= 1) trophies.BestowAchievement(MetaTrophyEnum.TROPHY_2);
		if (progress.numCostume - 1 >= 5) trophies.BestowAchievement(MetaTrophyEnum.TROPHY_3);
		if (_selected is MetaEquipWeapon && (_selected as MetaEquipWeapon).isMaxed) trophies.BestowAchievement(MetaTrophyEnum.TROPHY_6);
		if (OwnsAll(typeof(MetaEquipWeapon))) trophies.BestowAchievement(MetaTrophyEnum.TROPHY_4);
		if (OwnsAll(typeof(MetaEquipCar))) trophies.BestowAchievement(MetaTrophyEnum.TROPHY_7);
		if (OwnsAll(typeof(MetaEquipCargo))) trophies.BestowAchievement(MetaTrophyEnum.TROPHY_8);
	}

	private bool OwnsAll(Type type)
	{
		// True when no equipment of exactly this type is unowned, so a type with no items also
		// counts.
		for (int id = 0; id < MetaEquipmentEnum.getnumEquip(); id++)
		{
			MetaEquipment equip = MetaEquipmentEnum.GetFromId(id);
			if (equip.GetType() == type && !equip.getisOwned()) return false;
		}
		return true;
	}

	private void Saved()
	{
		// The save comes first, then every screen is redrawn with the new state.
		FileManager.getinstance().SaveToExternalAPI();
		ScreenManager.getinstance().RefreshAll();
	}

	// Too little cash: "Do You Want More?", whose yes opens the premium shop.
	private void NoEnoughMoney()
	{
		// The popup's callback opens the premium shop.
		DM_Main.ShowMsgBox(DM_TextFactory.ID_POPUP_NO_ENOUGH_MONEY_WANT_MORE, new Callback(new Action<FlashEvent>(onClickMoreCash), this, null));
	}

	public virtual void onClickMoreCash(FlashEvent e)
	{
		ScreenManager.getinstance().ShowScreen(DM_ScreenFactory.ID_PREMIUMSHOP_SCREEN);
	}

	public virtual void onClickBack(FlashEvent e)
	{
		Close(true);
	}
}
