/*
 * Models the hero's loadout on top of one MetaEquipInventory. A new hero owns and wears
 * SINGLE_GUN_1_1HAND_P226, CAR_2, CARGO_1 and COSTUME_10, and Encode and Decode pass straight
 * through to the inventory. Equip sorts an owned item into the matching slot by its runtime type,
 * with two weapon slots that a big gun occupies alone. Desequip puts EQUIP_NULL back into every
 * slot that held the item.
 */
using System;

[Serializable]
public class MetaHero : Object
{
    private MetaEquipInventory _metaInventory;

    [NonSerialized()]
    public static int EQUIP_SLOT_AUTO;

    [NonSerialized()]
    public static int EQUIP_SLOT_FIRST = 1;

    [NonSerialized()]
    public static int EQUIP_SLOT_SECOND = 2;

    public virtual MetaEquipInventory metaInventory
    {
        get
        {
            return _metaInventory;
        }
    }

    public MetaHero()
    {
        _metaInventory = new MetaEquipInventory();
        metaInventory.AddItem(MetaEquipmentEnum.SINGLE_GUN_1_1HAND_P226);
        metaInventory.AddItem(MetaEquipmentEnum.CAR_2);
        metaInventory.AddItem(MetaEquipmentEnum.CARGO_1);
        metaInventory.AddItem(MetaEquipmentEnum.COSTUME_10);
        metaInventory.equippedWeapon1 = MetaEquipmentEnum.SINGLE_GUN_1_1HAND_P226;
        metaInventory.equippedCar = MetaEquipmentEnum.CAR_2;
        metaInventory.equippedCargo = MetaEquipmentEnum.CARGO_1;
        metaInventory.equippedCostume = MetaEquipmentEnum.COSTUME_10;
        return;
    }

    public virtual string Encode()
    {
        return (_metaInventory.Encode());
    }

    public virtual void Decode(string s)
    {
        _metaInventory.Decode(s);
        return;
    }

    public virtual void Equip(MetaEquipment metaEquip)
    {
        Equip(metaEquip, EQUIP_SLOT_AUTO);
    }

    public virtual void Equip(MetaEquipment metaEquip, int slot)
    {
        // Items not in the inventory are ignored.
        if (!(metaInventory.HasItem(metaEquip)))
        {
            return;
        }

        if (metaEquip is MetaEquipWeapon)
        {
            // When a big gun is in the first slot, it is removed before any new weapon goes in.
            if (!(hasDualGun))
            {
                Desequip(metaInventory.equippedWeapon1);
            }

            // A big gun clears both weapon slots and takes the first one alone.
            if (((MetaEquipWeapon)metaEquip).isBigGun)
            {
                Desequip(metaInventory.equippedWeapon1);
                Desequip(metaInventory.equippedWeapon2);
                metaInventory.equippedWeapon1 = metaEquip;
            }
            else
            {
                // The current first weapon moves down to the second slot, pushing out the old
                // second. With P226 first and AKM owned, equipping AKM leaves AKM first and P226
                // second, and equipping P226 again then swaps them. Re-equipping the weapon that
                // is already first changes nothing.
                if (slot == EQUIP_SLOT_AUTO)
                {
                    if (!(metaInventory.equippedWeapon1.getisNull()) && metaInventory.equippedWeapon1 != metaEquip)
                    {
                        Desequip(metaInventory.equippedWeapon2);
                        metaInventory.equippedWeapon2 = metaInventory.equippedWeapon1;
                    }

                    metaInventory.equippedWeapon1 = metaEquip;
                }
                else
                {
                    // Explicit slots swap the two weapons when the item already sits in the other
                    // slot, so the same weapon does not end up in both.
                    if (slot == EQUIP_SLOT_FIRST)
                    {
                        if (metaInventory.equippedWeapon2 == metaEquip)
                        {
                            metaInventory.equippedWeapon2 = metaInventory.equippedWeapon1;
                        }

                        metaInventory.equippedWeapon1 = metaEquip;
                    }
                    else
                    {
                        // Any other slot value leaves the weapon slots unchanged.
                        if (slot == EQUIP_SLOT_SECOND)
                        {
                            if (metaInventory.equippedWeapon1 == metaEquip)
                            {
                                metaInventory.equippedWeapon1 = metaInventory.equippedWeapon2;
                            }

                            metaInventory.equippedWeapon2 = metaEquip;
                        }
                    }
                }
            }
        }

        // Non-weapon items simply replace whatever is in their single slot.
        if (metaEquip is MetaEquipCar)
        {
            metaInventory.equippedCar = metaEquip;
        }

        if (metaEquip is MetaEquipCargo)
        {
            metaInventory.equippedCargo = metaEquip;
        }

        if (metaEquip is MetaEquipCostume)
        {
            metaInventory.equippedCostume = metaEquip;
        }

        return;
    }

    public virtual void Desequip(MetaEquipment metaEquip)
    {
        // Null and the empty placeholder are ignored; otherwise every slot holding this item is
        // cleared, not just the first match.
        if ((metaEquip == null) || metaEquip.getisNull())
        {
            return;
        }

        if (metaEquip == metaInventory.equippedCar)
        {
            metaInventory.equippedCar = MetaEquipmentEnum.EQUIP_NULL;
        }

        if (metaEquip == metaInventory.equippedCargo)
        {
            metaInventory.equippedCargo = MetaEquipmentEnum.EQUIP_NULL;
        }

        if (metaEquip == metaInventory.equippedCostume)
        {
            metaInventory.equippedCostume = MetaEquipmentEnum.EQUIP_NULL;
        }

        if (metaEquip == metaInventory.equippedWeapon1)
        {
            metaInventory.equippedWeapon1 = MetaEquipmentEnum.EQUIP_NULL;
        }

        if (metaEquip == metaInventory.equippedWeapon2)
        {
            metaInventory.equippedWeapon2 = MetaEquipmentEnum.EQUIP_NULL;
        }

        return;
    }

    public virtual bool IsEquipped(MetaEquipment metaEquip)
    {
        // Passing EQUIP_NULL returns true whenever any slot is empty.
        return (metaEquip == metaInventory.equippedCar || metaEquip == metaInventory.equippedCargo || metaEquip == metaInventory.equippedCostume || metaEquip == metaInventory.equippedWeapon1 || metaEquip == metaInventory.equippedWeapon2);
    }

    public virtual bool hasDualGun
    {
        get
        {
            MetaEquipWeapon equippedWeapon1 = metaInventory.equippedWeapon1 as MetaEquipWeapon;
            // True when the first slot is not a weapon (for example the EQUIP_NULL placeholder) or
            // holds a gun that is not a big gun; false only when a big gun is in it.
            return (equippedWeapon1 != null ? !(equippedWeapon1.isBigGun) : true);
        }
    }

    public virtual int numGuns
    {
        get
        {
            int count = 0;
            // Counts owned weapons by runtime type, whether or not they are equipped.
            for (int i = 0; i < metaInventory.numItems; i++)
            {
                if ((metaInventory.GetItemAt(i) as MetaEquipWeapon) != null)
                {
                    count++;
                }
            }

            return (count);
        }
    }
}
