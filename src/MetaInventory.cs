/*
 * Keeps an ordered list of inventory items and turns it into one string and back, joining item
 * encodings with the [INV] separator. Subclasses reach the live list through items.
 */
using Boo.Lang;
using Boo.Lang.Runtime;
using System;
using UnityScript.Lang;

[Serializable]
public class MetaInventory
{
    private UnityScript.Lang.Array _items;

    public MetaInventory()
    {
        this._items = new UnityScript.Lang.Array();
    }

    [NonSerialized]
    protected static string SEPARATOR = "[INV]";

    public virtual string Encode()
    {
        string s = string.Empty;
        for (int i = 0; i < this._items.length; i++)
        {
            // Each item is followed by SEPARATOR, and the trailing one is cut afterwards. For
            // example, items A and B give A[INV]B[INV], which is trimmed to A[INV]B.
            s = RuntimeServices.op_Addition(s, RuntimeServices.op_Addition(this.GetItemAt(i).Encode(), MetaInventory.SEPARATOR));
        }
        // An empty list leaves s empty, which is shorter than the separator, so it is returned as
        // is.
        if (Extensions.get_length(s) < Extensions.get_length(MetaInventory.SEPARATOR))
        {
            return s;
        }
        return s.Substring(0, Extensions.get_length(s) - Extensions.get_length(MetaInventory.SEPARATOR));
    }

    public virtual void Decode(string s)
    {
        UnityScript.Lang.Array array = FlashUtils.mySplit(s, MetaInventory.SEPARATOR);
        Utils.ClearArray(this._items);
        while (array.length > 0)
        {
            string itemText = (string)array.shift();
            // Every item is rebuilt as MetaEquipment from the id before MetaEquipment.SEPARATOR,
            // whatever item type was encoded.
            int id = (int)FlashUtils.myParseFloat((string)FlashUtils.mySplit(itemText, MetaEquipment.SEPARATOR)[0]);
            MetaEquipment metaEquip = MetaEquipmentEnum.GetFromId(id);
            metaEquip.Decode(itemText);
            this.AddItem(metaEquip);
        }
    }

    public virtual void AddItem(MetaInventoryItem metaItem)
    {
        this._items.push(metaItem);
    }

    public virtual void RemoveItem(MetaInventoryItem metaItem)
    {
        Utils.RemoveFromArray(this._items, metaItem);
    }

    public virtual bool HasItem(MetaInventoryItem metaItem)
    {
        return Utils.IsInArray(this._items, metaItem);
    }

    public virtual bool isFull
    {
        get
        {
            // This class never reports itself full.
            return false;
        }
    }

    public virtual MetaInventoryItem GetItemAt(int i)
    {
        return this._items[i] as MetaInventoryItem;
    }

    public virtual int numItems
    {
        get
        {
            return this._items.length;
        }
    }

    protected virtual UnityScript.Lang.Array items
    {
        get
        {
            return this._items;
        }
    }
}
