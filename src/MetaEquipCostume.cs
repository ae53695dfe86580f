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
        int i = this.id;
        return i == MetaEquipmentEnum.COSTUME_1.id ? 1 : (i == MetaEquipmentEnum.COSTUME_2.id ? 2 : (i == MetaEquipmentEnum.COSTUME_3.id ? 3 : (i == MetaEquipmentEnum.COSTUME_4.id ? 4 : (i == MetaEquipmentEnum.COSTUME_5.id ? 5 : (i == MetaEquipmentEnum.COSTUME_6.id ? 6 : (i == MetaEquipmentEnum.COSTUME_7.id ? 7 : (i == MetaEquipmentEnum.COSTUME_8.id ? 8 : (i == MetaEquipmentEnum.COSTUME_9.id ? 9 : (i == MetaEquipmentEnum.COSTUME_10.id ? 10 : -1)))))))));
    }
}
