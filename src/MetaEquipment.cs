[System.Serializable]
public class MetaEquipment : MetaInventoryItem
{
    [System.NonSerialized]
    public static string SEPARATOR = "[EQUIP]";
    private int _id;
    private int _titleId;
    private bool _isPremium;
    private int _iconFrame;

    public MetaEquipment(int id, UnityScript.Lang.Array registerArray, int titleId, bool isPremium, int iconFrame)
    {
        _id = id;
        _titleId = titleId;
        _isPremium = isPremium;
        _iconFrame = iconFrame;

        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)registerArray, (object)null))
        {
            registerArray.push((object)this);
        }
    }

    public override System.String Encode()
    {
        return Boo.Lang.Runtime.RuntimeServices.op_Addition((object)id, System.String.Empty);
    }

    public virtual int id
    {
        get { return _id; }
        set { _id = value; }
    }

    public virtual int titleId
    {
        get { return _titleId; }
    }

    public virtual bool isPremium
    {
        get { return _isPremium; }
    }

    public virtual bool getisNull()
    {
        return Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)this, (object)MetaEquipmentEnum.EQUIP_NULL);
    }

    public virtual int iconFrame
    {
        get { return _iconFrame; }
    }

    public virtual int cost
    {
        get { return GameConstants.GetEquipCost(_id); }
    }

    public virtual bool getisOwned()
    {
        return !(Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)DM_GameProgress.getgameProgess(), (object)null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)DM_GameProgress.getgameProgess().metaProgress, (object)null)) ? ((MetaInventory)DM_GameProgress.getgameProgess().metaProgress.metaInventory).HasItem((MetaInventoryItem)this) : false;
    }

    public virtual bool getisEquipped()
    {
        return !(Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)DM_GameProgress.getgameProgess(), (object)null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)DM_GameProgress.getgameProgess().metaProgress, (object)null)) ? DM_GameProgress.getgameProgess().metaProgress.metaHero.IsEquipped(this) : false;
    }
}
