/// <summary>
/// Holds the fixed identity of an equipment item: id, title, premium flag and icon frame. The
/// constructor optionally registers the instance in a caller-supplied array. Encode writes only the
/// id, and subclasses append their own fields after SEPARATOR. The ownership and equipped queries
/// read the global game progress and return false when it or its metaProgress is not loaded.
/// </summary>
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

        // A null registry is allowed, and the instance is then simply not registered.
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(registerArray, null))
        {
            registerArray.push(this);
        }
    }

    public override System.String Encode()
    {
        // Concatenating with an empty string yields the id as text, for example "7".
        return Boo.Lang.Runtime.RuntimeServices.op_Addition(id, System.String.Empty);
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
        // True only when this is the shared EQUIP_NULL instance.
        return Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this, MetaEquipmentEnum.EQUIP_NULL);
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
        // Returns false until the game progress and its metaProgress exist. Otherwise it asks the
        // inventory whether this item is held.
        return !(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(DM_GameProgress.getgameProgess(), null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(DM_GameProgress.getgameProgess().metaProgress, null)) ? DM_GameProgress.getgameProgess().metaProgress.metaInventory.HasItem(this) : false;
    }

    public virtual bool getisEquipped()
    {
        return !(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(DM_GameProgress.getgameProgess(), null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(DM_GameProgress.getgameProgess().metaProgress, null)) ? DM_GameProgress.getgameProgess().metaProgress.metaHero.IsEquipped(this) : false;
    }
}
