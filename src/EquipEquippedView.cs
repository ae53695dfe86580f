/// <summary>
/// Shows the hero's currently equipped weapons, car and cargo as five button views, one per named
/// child clip. SetMetaEquipInventory must be called before Refresh, which reads every slot from
/// that inventory. Refresh binds each button to its item, then uses the hero from the global game
/// progress to show either the pair of single-gun buttons or the one big-gun button, and finally
/// refreshes all five.
/// </summary>
[System.Serializable]
public class EquipEquippedView : ObjectView
{
	private ButtonSelect weapon0
	{
		get
		{
			return visual.getChildByName("weapon0") as ButtonSelect;
		}
	}
	
	private ButtonSelect weapon1
	{
		get
		{
			return visual.getChildByName("weapon1") as ButtonSelect;
		}
	}
	
	private ButtonSelect weaponBig
	{
		get
		{
			return visual.getChildByName("weaponBig") as ButtonSelect;
		}
	}
	
	private ButtonSelect car
	{
		get
		{
			return visual.getChildByName("car") as ButtonSelect;
		}
	}
	
	private ButtonSelect cargo
	{
		get
		{
			return visual.getChildByName("cargo") as ButtonSelect;
		}
	}
	
	private MetaEquipInventory _metaEquipInventory;
	
	private EquipBtnView _weapon0;
	
	private EquipBtnView _weapon1;
	
	private EquipBtnView _weaponBig;
	
	private EquipBtnView _car;
	
	private EquipBtnView _cargo;
	
	public EquipEquippedView(MovieClip visual):
		base(visual)
	{
		// The second argument of each EquipBtnView is null; the item is set later in Refresh.
		_weapon0	= new EquipBtnView(weapon0, null);
		_weapon1	= new EquipBtnView(weapon1, null);
		_weaponBig	= new EquipBtnView(weaponBig, null);
		_car	= new EquipBtnView(car, null);
		_cargo	= new EquipBtnView(cargo, null);
	}
	
	virtual public void SetMetaEquipInventory(MetaEquipInventory metaEquipInventory)
	{
		_metaEquipInventory = metaEquipInventory;
	}
	
	private MetaGameProgress metaGameProgress
	{
		get
		{
			return DM_GameProgress.getgameProgess().metaProgress;
		}
	}
	
	override public void Refresh()
	{
		base.Refresh();
		_weapon0.SetMetaEquipment(_metaEquipInventory.equippedWeapon1);
		_weapon1.SetMetaEquipment(_metaEquipInventory.equippedWeapon2);
		// The big-gun button shows the same item as weapon0, the first equipped weapon.
		_weaponBig.SetMetaEquipment(_metaEquipInventory.equippedWeapon1);
		_car.SetMetaEquipment(_metaEquipInventory.equippedCar);
		_cargo.SetMetaEquipment(_metaEquipInventory.equippedCargo);

		// A hero without dual guns sees only the big-gun button; with dual guns, only the two slot
		// buttons.
		if (!metaGameProgress.metaHero.hasDualGun){
			_weapon0.visual.visible = false;
			_weapon1.visual.visible = false;
			_weaponBig.visual.visible = true;
		}
		else
		{
			_weapon0.visual.visible = true;
			_weapon1.visual.visible = true;
			_weaponBig.visual.visible = false;
		}
		
		_weapon0.Refresh();
		_weapon1.Refresh();
		_weaponBig.Refresh();
		_car.Refresh();
		_cargo.Refresh();
	}
}
