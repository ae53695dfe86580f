/*
 * Car equipment that takes its hit points from GameConstants by id and maps each known car id to a
 * visual frame number.
 */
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
            // CAR_2 to CAR_5 map to frames 1 to 4, and any other id gives -1.
            return id == MetaEquipmentEnum.CAR_2.id ? 1 : (id == MetaEquipmentEnum.CAR_3.id ? 2 : (id == MetaEquipmentEnum.CAR_4.id ? 3 : (id == MetaEquipmentEnum.CAR_5.id ? 4 : -1)));
        }
    }
}
