/*
 * Costume equipment that only adds a lookup from its id to a visual frame, exposed as a method
 * rather than a property.
 */
using System;
using UnityScript.Lang;

[Serializable]
public class MetaEquipCostume : MetaEquipment
{
    public MetaEquipCostume(int id, UnityScript.Lang.Array registerArray, int titleId, bool isPremium, int iconFrame) : base(id, registerArray, titleId, isPremium, iconFrame)
    {
    }

    public virtual int getvisualFrame()
    {
        // COSTUME_1 to COSTUME_10 give frames 1 to 10 and are checked in order, so the first entry
        // whose id matches wins. Unmatched ids give -1.
        return id == MetaEquipmentEnum.COSTUME_1.id ? 1 : (id == MetaEquipmentEnum.COSTUME_2.id ? 2 : (id == MetaEquipmentEnum.COSTUME_3.id ? 3 : (id == MetaEquipmentEnum.COSTUME_4.id ? 4 : (id == MetaEquipmentEnum.COSTUME_5.id ? 5 : (id == MetaEquipmentEnum.COSTUME_6.id ? 6 : (id == MetaEquipmentEnum.COSTUME_7.id ? 7 : (id == MetaEquipmentEnum.COSTUME_8.id ? 8 : (id == MetaEquipmentEnum.COSTUME_9.id ? 9 : (id == MetaEquipmentEnum.COSTUME_10.id ? 10 : -1)))))))));
    }
}
