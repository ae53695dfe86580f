using System;
using UnityScript.Lang;

[Serializable]
public class MetaEquipCar : MetaEquipment
{
    public MetaEquipCar(int id, UnityScript.Lang.Array registerArray, int titleId, bool isPremium, int iconFrame) : base(id, registerArray, titleId, isPremium, iconFrame)
    {
    }

    public virtual int hp
    {
        get
        {
            return GameConstants.GetCarHp(this.id);
        }
    }

    public virtual int visualFrame
    {
        get
        {
            int i = this.id;
            return i == MetaEquipmentEnum.CAR_2.id ? 1 : (i == MetaEquipmentEnum.CAR_3.id ? 2 : (i == MetaEquipmentEnum.CAR_4.id ? 3 : (i == MetaEquipmentEnum.CAR_5.id ? 4 : -1)));
        }
    }
}
