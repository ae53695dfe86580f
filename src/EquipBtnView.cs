/*
 * Shows an equipment's icon frame on a button, hidden when there is no equipment or a null one. A
 * mouse up passes the equipment to the callback.
 */
using System;

// A button showing an equipment's icon; a click hands the equipment to its callback.
[Serializable]
public class EquipBtnView : ObjectView
{
	private Callback _onClick;

	private MetaEquipment _metaEquipment;

	public EquipBtnView(MovieClip visual, Callback onClick) : base(visual)
	{
		_onClick = onClick;
		// No listener is added without a callback.
		if (onClick != null) visual.addEventListener("mouseUp", new Callback(new Action<FlashEvent>(OnClick), this, null));
	}

	public virtual void SetMetaEquipment(MetaEquipment metaEquipment)
	{
		_metaEquipment = metaEquipment;
	}

	private void OnClick(FlashEvent e)
	{
		_onClick.DoCallbackWithParams(new UnityScript.Lang.Array(new object[] { _metaEquipment }));
	}

	public override void Refresh()
	{
		visual.visible = _metaEquipment != null && !_metaEquipment.getisNull();
		if (visual.visible) (visual.getChildByName("icon") as MovieClip).gotoAndStop(_metaEquipment.iconFrame);
	}
}
