/// <summary>
/// Previews a costume on the hero inside an equipment details panel. The constructor builds an
/// animated hero view around a new MetaHero and places it behind the panel's other children, just
/// above the heroVisualMc placeholder. SetMetaEquipment writes the chosen costume into that hero's
/// inventory and refreshes it. Refresh and Update hold the gun clip on frame 1, and Refresh
/// switches between the buy button and a selectable equip button by ownership.
/// </summary>
[System.Serializable]
public class EquipCostumeDetailsView : EquipDetailsView
{
	private PersoView _persoView;
	
	private FlashAnimation _animContainer;
	
	public EquipCostumeDetailsView(MovieClip visual):
		base(visual)
	{
		_animContainer = AnimationManager.getinstance().CreateAnimation(0);
		_persoView = new PersoView(_animContainer);
		_persoView.SetMetaHero(new MetaHero());
		_persoView.Refresh();
		_persoView.animPerso.getChildByName("mc_parasol").visible = false;
		// Index 0 puts the hero animation under every existing child of the panel.
		visual.addChildAt(_animContainer, 0);
		_animContainer.x = heroVisualMc.x;
		_animContainer.y = heroVisualMc.y - 100;
	}
	
	override public void SetMetaEquipment(MetaEquipment metaEquip)
	{
		base.SetMetaEquipment(metaEquip);
		_persoView.metaPerso.metaInventory.equippedCostume = metaEquip;
		Refresh();
	}
	
	override public void Destroy()
	{
		// The container is removed from the display and the hero view torn down before the
		// animation is handed back to the manager.
		Utils.LazyRemoveFromParent(_animContainer);
		base.Destroy();
		_persoView.Destroy();
		AnimationManager.getinstance().Destroy(_animContainer);
	}
	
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
	
	virtual public MovieClip heroVisualMc
	{
		get
		{
			return visual.getChildByName("heroVisualMc") as MovieClip;
		}
	}
	
	override public void Refresh()
	{
		base.Refresh();
		_persoView.Refresh();
		_persoView.getweaponMcGun().gotoAndStop(1);
		costTxt.visible = false;
		if (metaEquip == null){
			return;
		}
		equipBtn.visible = metaEquip.getisOwned();
		buyBtn.visible = !equipBtn.visible;
		if (this.metaEquip.getisEquipped()){
			equipBtn.Select();
		}
		else
		{
			equipBtn.Deselect();
		}
	}
	
	virtual public void Update(Game context)
	{
		_persoView.Update(context);
		// Applied after the hero view's own Update, so the gun shown stays on frame 1 whatever
		// that update did.
		_persoView.getweaponMcGun().gotoAndStop(1);
		if (_persoView.canonEnd != null)
			_persoView.canonEnd.visible = false;
	}
}
