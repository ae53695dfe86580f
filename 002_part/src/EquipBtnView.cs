using System;

[Serializable]
public class EquipBtnView : ObjectView
{
	private Callback _onClick;

	private MetaEquipment _metaEquipment;

	public EquipBtnView(MovieClip visual, Callback onClick) : base(visual)
	{
		_onClick = onClick;
	}

	public virtual void SetMetaEquipment(MetaEquipment metaEquipment)
	{
		_metaEquipment = metaEquipment;
	}

	public override void Refresh()
	{
		throw new NotImplementedException();
	}
}
