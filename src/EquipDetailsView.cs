/// <summary>
/// Base details panel for one piece of equipment. It stores the selected MetaEquipment and, on
/// Refresh, fills the optional title, cost and premium-marker children, skipping any child the clip
/// lacks.
/// </summary>
[System.Serializable]
public class EquipDetailsView : ObjectView
{
	private MetaEquipment _metaEquip;
	
	public EquipDetailsView(MovieClip visual):
		base(visual)
	{
	}
	
	virtual public MetaEquipment metaEquip
	{
		get
		{
			return _metaEquip;
		}
	}
	
	virtual public void SetMetaEquipment(MetaEquipment metaEquip)
	{
		_metaEquip = metaEquip;
	}
	
	protected virtual TextField titleTxt
	{
		get
		{
			return visual.getChildByName("titleTxt") as TextField;
		}
	}
	
	protected virtual TextField costTxt
	{
		get
		{
			return visual.getChildByName("costTxt") as TextField;
		}
	}
	
	virtual protected MovieClip DMPoint
	{
		get
		{
			return visual.getChildByName("mc_DMPoint") as MovieClip;
		}
	}
	
	override public void Refresh()
	{
		base.Refresh();
		// No equipment, or the EQUIP_NULL entry, leaves every text and marker as it was.
		if (metaEquip == null || metaEquip == MetaEquipmentEnum.EQUIP_NULL){
			return;
		}
		if (titleTxt != null)
			titleTxt.text = TextFactory.getinstance().GetMsg(metaEquip.titleId);
		// An unowned item shows its numeric cost, an owned one shows the localized owned label.
		if (costTxt != null)
			if (!metaEquip.getisOwned())
				costTxt.text = metaEquip.cost + "";
			else
				costTxt.text = TextFactory.getinstance().GetMsg(DM_TextFactory.ID_OWNED);
		if (DMPoint != null) DMPoint.visible = false;
		// The premium marker is hidden first, then shown only for a premium item that is not yet
		// owned.
		if (DMPoint != null && metaEquip.isPremium && !metaEquip.getisOwned())
			DMPoint.visible = true;
	}
}
