/*
 * Item manager that exposes the current DM item, reporting null both when none is set and when the
 * stored item has no metaInfo.
 */
using System;
using Boo.Lang;
[Serializable]
public class DM_ItemManager : ItemManager
{
    private DM_Item _crntItem;

    public DM_ItemManager(Game context, ItemFactory itemFactory) : base(context, itemFactory)
    {
    }

    public virtual DM_Item crntItem
    {
        get
        {
            return Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this._crntItem, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this._crntItem.metaInfo, null) ? null : this._crntItem;
        }
    }
}
