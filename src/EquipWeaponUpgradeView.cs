/// <summary>
/// Shows one upgrade step of a weapon, identified by its level in the constructor; Refresh compares
/// that level with the weapon's current level to show it as filled, next or locked.
/// </summary>
[System.Serializable]
public class EquipWeaponUpgradeView : ObjectView
{
	private int _lvl;
	
	private MetaEquipWeapon _metaEquip;
	
	public EquipWeaponUpgradeView(MovieClip visual, int lvl):
		base(visual)
	{
		_lvl = lvl;
	}
	
	virtual public void SetWeapon(MetaEquipWeapon metaEquip)
	{
		_metaEquip = metaEquip;
	}

	private TextField upTxt
	{
		get
		{
			return visual.getChildByName("upTxt") as TextField;
		}
	}
	
	private MovieClip lockMc
	{
		get
		{
			return visual.getChildByName("lockMc") as MovieClip;
		}
	}
	
	private MovieClip hasUpgradeMc
	{
		get
		{
			return visual.getChildByName("hasUpgradeMc") as MovieClip;
		}
	}
	
	override public void Refresh()
	{
		base.Refresh();
		if (_metaEquip == null){
			return;
		}
		if (!_metaEquip.getisOwned())
		{
			upTxt.text = ""+_lvl;
			upTxt.visible = false;
			lockMc.visible = true;
			hasUpgradeMc.visible = false;
		}
		else
		{
			upTxt.text = ""+(_lvl+1);
			// With the weapon at level 2, step 2 shows hasUpgradeMc, step 3 shows its text "4" as
			// the next step, and step 4 and above show the lock.
			upTxt.visible = (_lvl-1)==_metaEquip.lvl;
			lockMc.visible = (_lvl-1)>_metaEquip.lvl;
			hasUpgradeMc.visible = _lvl<=_metaEquip.lvl;
		}
	}
}
