/*
 * Extends the generic inventory with five equipped slots (two weapons, car, cargo, costume) that
 * point at owned items. It also adds counts by equipment kind and a premium total. Encode writes
 * the five slot ids ahead of the base item encoding in one separator-joined string. Decode reads
 * them back in the same order, rebuilds the owned list first, and then resolves each slot id
 * against it through GetEquipFromId.
 */
using Boo.Lang;
using Boo.Lang.Runtime;
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaEquipInventory : MetaInventory
{
    private MetaEquipment _equippedWeapon1;

    private MetaEquipment _equippedWeapon2;

    private MetaEquipment _equippedCar;

    private MetaEquipment _equippedCargo;

    private MetaEquipment _equippedCostume;

    /// <summary>
    /// Starting every slot at EQUIP_NULL rather than null lets Encode read .id on each slot without
    /// a null check.
    /// </summary>
    public MetaEquipInventory()
    {
        this._equippedWeapon1 = MetaEquipmentEnum.EQUIP_NULL;
        this._equippedWeapon2 = MetaEquipmentEnum.EQUIP_NULL;
        this._equippedCar = MetaEquipmentEnum.EQUIP_NULL;
        this._equippedCargo = MetaEquipmentEnum.EQUIP_NULL;
        this._equippedCostume = MetaEquipmentEnum.EQUIP_NULL;
    }

    public override string Encode()
    {
        if (this._equippedWeapon1.id == -1 && this._equippedWeapon2.id == -1)
        {
            UnityEngine.Debug.Log("caca");
        }
        // Writes five slot ids, each followed by SEPARATOR, then the base item string. For
        // example, ids 3, 7, 12, 20, 30 and items encoded as A and B give
        // 3[INV]7[INV]12[INV]20[INV]30[INV]A[INV]B. The slot order here must match the shift order
        // in Decode.
        return RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(this._equippedWeapon1.id, MetaInventory.SEPARATOR), this._equippedWeapon2.id), MetaInventory.SEPARATOR), this._equippedCar.id), MetaInventory.SEPARATOR), this._equippedCargo.id), MetaInventory.SEPARATOR), this._equippedCostume.id), MetaInventory.SEPARATOR), base.Encode());
    }

    public override void Decode(string s)
    {
        // Splits the whole string at SEPARATOR. The first five parts are slot ids in Encode's
        // order, and each remaining part is one item's own encoding. Ids are parsed as floats and
        // cast to int, so any fraction is dropped.
        UnityScript.Lang.Array parts = FlashUtils.mySplit(s, MetaInventory.SEPARATOR);
        Utils.ClearArray(this.items);
        int weapon1Id = (int)FlashUtils.myParseFloat((string)parts.shift());
        int weapon2Id = (int)FlashUtils.myParseFloat((string)parts.shift());
        int carId = (int)FlashUtils.myParseFloat((string)parts.shift());
        int cargoId = (int)FlashUtils.myParseFloat((string)parts.shift());
        int costumeId = (int)FlashUtils.myParseFloat((string)parts.shift());
        // Each item part starts with its id before MetaEquipment.SEPARATOR. That id picks the
        // equipment object from MetaEquipmentEnum, which then decodes the full part.
        while (parts.length > 0)
        {
            string itemCode = (string)parts.shift();
            UnityScript.Lang.Array itemParts = FlashUtils.mySplit(itemCode, MetaEquipment.SEPARATOR);
            int itemId = (int)FlashUtils.myParseFloat((string)itemParts[0]);
            MetaEquipment metaEquip = MetaEquipmentEnum.GetFromId(itemId);
            metaEquip.Decode(itemCode);
            AddItem(metaEquip);
        }
        // Slots are resolved only after the list is rebuilt, because GetEquipFromId searches that
        // list. An id with no matching owned item leaves the slot at EQUIP_NULL.
        this._equippedWeapon1 = this.GetEquipFromId(weapon1Id);
        this._equippedWeapon2 = this.GetEquipFromId(weapon2Id);
        this._equippedCar = this.GetEquipFromId(carId);
        this._equippedCargo = this.GetEquipFromId(cargoId);
        this._equippedCostume = this.GetEquipFromId(costumeId);
        if (weapon1Id == weapon2Id && weapon1Id == -1)
        {
            new Error("Bad Equip");
        }
    }

    public virtual bool HasEquipOfId(int id)
    {
        // True when some owned item has this id, relying on GetEquipFromId returning EQUIP_NULL
        // for a miss.
        return !RuntimeServices.EqualityOperator(this.GetEquipFromId(id), MetaEquipmentEnum.EQUIP_NULL);
    }

    public virtual MetaEquipment GetEquipFromId(int id)
    {
        // Scans linearly from the start: the first item with a matching id is returned, and a miss
        // returns EQUIP_NULL instead of null. Each item is cast with as, so the list is expected
        // to hold MetaEquipment.
        int i = 0;
        MetaEquipment metaEquipment;
        MetaEquipment metaEquipment1;
        while (true)
        {
            if (i < numItems)
            {
                metaEquipment = GetItemAt(i) as MetaEquipment;
                if (metaEquipment.id != id)
                {
                    i++;
                    continue;
                }
                metaEquipment1 = metaEquipment;
                break;
            }
            else
            {
                metaEquipment1 = MetaEquipmentEnum.EQUIP_NULL;
                break;
            }
        }
        return metaEquipment1;
    }

    public virtual int numCostumes
    {
        get
        {
            int i = default(int);
            // Counts items whose runtime type is MetaEquipCostume or derives from it, since the as
            // cast yields null for every other kind.
            for (int j = 0; j < numItems; j++)
            {
                MetaEquipCostume metaEquipCostume = GetItemAt(j) as MetaEquipCostume;
                if (!RuntimeServices.EqualityOperator(metaEquipCostume, null))
                {
                    i++;
                }
            }
            return i;
        }
    }

    public virtual int numCarUpgrade
    {
        get
        {
            int i = default(int);
            for (int j = 0; j < numItems; j++)
            {
                MetaEquipCar metaEquipCar = GetItemAt(j) as MetaEquipCar;
                if (!RuntimeServices.EqualityOperator(metaEquipCar, null))
                {
                    i++;
                }
            }
            return i;
        }
    }

    public virtual int numCargoUpgrade
    {
        get
        {
            int i = default(int);
            for (int j = 0; j < numItems; j++)
            {
                MetaEquipCargo metaEquipCargo = GetItemAt(j) as MetaEquipCargo;
                if (!RuntimeServices.EqualityOperator(metaEquipCargo, null))
                {
                    i++;
                }
            }
            return i;
        }
    }

    public virtual int numGuns
    {
        get
        {
            int i = default(int);
            for (int j = 0; j < numItems; j++)
            {
                // Only non-premium weapons are counted, so premium guns never add to this total.
                MetaEquipWeapon metaEquipWeapon = GetItemAt(j) as MetaEquipWeapon;
                if (!RuntimeServices.EqualityOperator(metaEquipWeapon, null) && !metaEquipWeapon.isPremium)
                {
                    i++;
                }
            }
            return i;
        }
    }

    public virtual int premiumEquipCost
    {
        get
        {
            // Adds a fixed amount for each listed premium item that is owned. For example, owning
            // BIG_GUN_3_BIG_MK19 and CARGO_5 gives 40 + 10 = 50, and owning none gives 0.
            int i = 0;
            if (HasItem(MetaEquipmentEnum.BIG_GUN_2_BIG_GATLING))
            {
                i += 30;
            }
            if (HasItem(MetaEquipmentEnum.BIG_GUN_3_BIG_MK19))
            {
                i += 40;
            }
            if (HasItem(MetaEquipmentEnum.CAR_5))
            {
                i += 30;
            }
            if (HasItem(MetaEquipmentEnum.CARGO_5))
            {
                i += 10;
            }
            if (HasItem(MetaEquipmentEnum.SINGLE_GUN_8_2HANDS_RPK))
            {
                i += 25;
            }
            if (HasItem(MetaEquipmentEnum.SINGLE_GUN_9_2HANDS_CHAYTAC))
            {
                i += 20;
            }
            return i;
        }
    }

    /// <summary>
    /// The slot accessors store whatever they are given. Nothing checks that the value is in the
    /// owned list or of the slot's kind.
    /// </summary>
    public virtual MetaEquipment equippedWeapon1
    {
        get { return _equippedWeapon1; }
        set { _equippedWeapon1 = value; }
    }

    public virtual MetaEquipment equippedWeapon2
    {
        get { return _equippedWeapon2; }
        set { _equippedWeapon2 = value; }
    }

    public virtual MetaEquipment equippedCar
    {
        get { return _equippedCar; }
        set { _equippedCar = value; }
    }

    public virtual MetaEquipment equippedCargo
    {
        get { return _equippedCargo; }
        set { _equippedCargo = value; }
    }

    public virtual MetaEquipment equippedCostume
    {
        get { return _equippedCostume; }
        set { _equippedCostume = value; }
    }
}
