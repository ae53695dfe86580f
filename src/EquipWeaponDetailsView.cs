/// <summary>
/// Details panel for a weapon: the base class fills title and cost, and this class adds current and
/// next-upgrade values for power, fire rate, magazines, reload and accuracy, each drawn as text
/// plus a stats bar scaled between global minimum and maximum constants. Refresh also chooses which
/// action buttons to show from ownership, the hero's gun count and whether the weapon is a big gun,
/// and sets the selected state of each equip button from where the weapon is equipped. The five
/// stats bars are built once in the constructor and destroyed with the panel.
/// </summary>
[System.Serializable]
public class EquipWeaponDetailsView : EquipDetailsView
{
	virtual public Button buyBtn
	{
		get
		{
			return visual.getChildByName("buyBtn") as Button;
		}
	}
	
	virtual public ButtonSelect equipBtn
	{
		get
		{
			return visual.getChildByName("equipBtn") as ButtonSelect;
		}
	}
	
	virtual public ButtonSelect equip1Btn
	{
		get
		{
			return visual.getChildByName("equip1Btn") as ButtonSelect;
		}
	}
	
	virtual public ButtonSelect equip2Btn
	{
		get
		{
			return visual.getChildByName("equip2Btn") as ButtonSelect;
		}
	}
	
	virtual public Button upgradeBtn
	{
		get
		{
			return visual.getChildByName("upgradeBtn") as Button;
		}
	}
	
	virtual public MetaEquipWeapon metaWeapon
	{
		get
		{
			// Null when the selected equipment is not a weapon.
			return metaEquip as MetaEquipWeapon;
		}
	}
	
	private TextField upg_powTxt
	{
		get
		{
			return visual.getChildByName("upg_powTxt") as TextField;
		}
	}
	
	private TextField upg_rateTxt
	{
		get
		{
			return visual.getChildByName("upg_rateTxt") as TextField;
		}
	}
	
	private TextField upg_magTxt
	{
		get
		{
			return visual.getChildByName("upg_magTxt") as TextField;
		}
	}
	
	private TextField upg_reloadTxt
	{
		get
		{
			return visual.getChildByName("upg_reloadTxt") as TextField;
		}
	}

	private TextField upg_accTxt
	{
		get
		{
			return visual.getChildByName("upg_accTxt") as TextField;
		}
	}
	
	private TextField powTxt
	{
		get
		{
			return visual.getChildByName("powTxt") as TextField;
		}
	}
	
	private MovieClip powBar
	{
		get
		{
			return visual.getChildByName("powBar") as MovieClip;
		}
	}
	
	private TextField rateTxt
	{
		get
		{
			return visual.getChildByName("rateTxt") as TextField;
		}
	}

	private TextField semiautoTxt
	{
		get
		{
			return visual.getChildByName("semiauto_txt") as TextField;
		}
	}

	private MovieClip rateBar
	{
		get
		{
			return visual.getChildByName("rateBar") as MovieClip;
		}
	}
	
	private TextField magTxt
	{
		get
		{
			return visual.getChildByName("magTxt") as TextField;
		}
	}
	
	private MovieClip magBar
	{
		get
		{
			return visual.getChildByName("magBar") as MovieClip;
		}
	}
	
	private TextField reloadTxt
	{
		get
		{
			return visual.getChildByName("reloadTxt") as TextField;
		}
	}
	
	private MovieClip reloadBar
	{
		get
		{
			return visual.getChildByName("reloadBar") as MovieClip;
		}
	}
	
	private TextField accTxt
	{
		get
		{
			return visual.getChildByName("accTxt") as TextField;
		}
	}
	
	private MovieClip accBar
	{
		get
		{
			return visual.getChildByName("accBar") as MovieClip;
		}
	}
	
	private EquipWeaponStatsBar _powerStatsBar;
	
	private EquipWeaponStatsBar _rateStatsBar;
	
	private EquipWeaponStatsBar _magsStatsBar;
	
	private EquipWeaponStatsBar _reloadStatsBar;
	
	private EquipWeaponStatsBar _accStatsBar;
	
	public EquipWeaponDetailsView(MovieClip visual):
		base(visual)
	{
		// Each stats bar wraps its bar clip once; Refresh only updates the values it draws.
		_powerStatsBar	= new EquipWeaponStatsBar(powBar);
		_rateStatsBar	= new EquipWeaponStatsBar(rateBar);
		_magsStatsBar	= new EquipWeaponStatsBar(magBar);
		_reloadStatsBar	= new EquipWeaponStatsBar(reloadBar);
		_accStatsBar	= new EquipWeaponStatsBar(accBar);
	}
	
	override public void Destroy()
	{
		base.Destroy();
		_powerStatsBar.Destroy();
		_rateStatsBar.Destroy();
		_magsStatsBar.Destroy();
		_reloadStatsBar.Destroy();
		_accStatsBar.Destroy();
	}
	
	override public void SetMetaEquipment(MetaEquipment metaEquip)
	{
		base.SetMetaEquipment(metaEquip);
	}
	
	override public void Refresh()
	{
		base.Refresh();
		if (metaEquip == null || metaEquip == MetaEquipmentEnum.EQUIP_NULL){
			return;
		}
				
		// For a semi-auto weapon the rate text, rate upgrade text and rate bar are replaced by the
		// semi-auto label.
		if (this.metaWeapon.isSemiAuto){ // Disable rate sec
			rateTxt.visible = false;
			upg_rateTxt.visible = false;
			_rateStatsBar.visual.visible = false;
			semiautoTxt.visible = true;
		} else {
			rateTxt.visible = true;
			upg_rateTxt.visible = true;
			_rateStatsBar.visual.visible = true;
			semiautoTxt.visible = false;
		}

		powTxt.text = metaWeapon.power+"";
		rateTxt.text = metaWeapon.rate+"";
		magTxt.text = metaWeapon.mags+"";
		// Reload is divided by 36 and cut to two decimals by to2Digit before the seconds suffix is
		// added.
		reloadTxt.text = to2Digit(metaWeapon.reload/36) + "s";
		// Accuracy is a fraction, so 0.75 is shown as 75%.
		accTxt.text = (metaWeapon.accuracy * 100) + "%";
		
		upg_powTxt.text = metaWeapon.nextPower+"";
		upg_rateTxt.text = metaWeapon.nextRate+"";
		upg_magTxt.text = metaWeapon.nextMags+"";
		upg_reloadTxt.text = to2Digit(metaWeapon.nextReload/36) + "s";
		upg_accTxt.text = (metaWeapon.nextAccuracy * 100) + "%";
		
		_powerStatsBar.SetValue(metaWeapon.power, metaWeapon.nextPower, GameConstants.GetMinPow(), GameConstants.GetMaxPow());
		_rateStatsBar.SetValue(metaWeapon.rate, metaWeapon.nextRate, GameConstants.GetMinRate(), GameConstants.GetMaxRate());
		_magsStatsBar.SetValue(metaWeapon.mags, metaWeapon.nextMags, GameConstants.GetMinMags(), GameConstants.GetMaxMags());
		// Passing false makes this bar descending, so a lower reload value draws a longer bar.
		_reloadStatsBar.SetValue(metaWeapon.reload, metaWeapon.nextReload, GameConstants.GetMinReload(), GameConstants.GetMaxReload(), false);
		_accStatsBar.SetValue(metaWeapon.accuracy, metaWeapon.nextAccuracy, GameConstants.GetMinAccuracy(), GameConstants.GetMaxAccuracy());
		_powerStatsBar.Refresh();
		_rateStatsBar.Refresh();
		_magsStatsBar.Refresh();
		_reloadStatsBar.Refresh();
		_accStatsBar.Refresh();
		
		// An unowned weapon can only be bought: every equip and upgrade button is hidden.
		if (!metaEquip.getisOwned()){
			buyBtn.visible = true;
			equipBtn.visible = false;
			equip1Btn.visible = false;
			equip2Btn.visible = false;
			upgradeBtn.visible = false;
		}
		else
		{
			buyBtn.visible = false;
			// With two or more guns, a big gun uses the single equip button and any other weapon
			// uses the two slot buttons; with fewer, no equip button is shown.
			if (DM_GameProgress.getgameProgess().metaProgress.metaHero.numGuns>=2){
				equipBtn.visible = metaWeapon.isBigGun;
				equip1Btn.visible = equip2Btn.visible = !equipBtn.visible;
			} else
				equipBtn.visible = equip1Btn.visible = equip2Btn.visible = false;
			
			upgradeBtn.visible = !metaWeapon.isMaxed;
			
			if (metaWeapon.getisEquippedIn1())
				equip1Btn.Select();
			else
				equip1Btn.Deselect();
			if (metaWeapon.getisEquippedIn2())
				equip2Btn.Select();
			else
				equip2Btn.Deselect();
			if (metaEquip.getisEquipped())
				equipBtn.Select();
			else
				equipBtn.Deselect();
			// For an owned weapon the cost text is replaced with the next upgrade cost, or the
			// maxed label once no upgrade remains.
			if (!metaWeapon.isMaxed)
				costTxt.text = metaWeapon.cost + "";
			else
				costTxt.text = TextFactory.getinstance().GetMsg(DM_TextFactory.ID_MAXED);
		}
	}
	
	// Util
	private float to2Digit(float n)
	{
		// Truncates toward zero to two decimals: 1.2378 becomes 123 and then 1.23.
		int result = (int)(n*100);
		return result*0.01f;
	}
}
