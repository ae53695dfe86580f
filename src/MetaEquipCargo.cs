/*
 * Cargo equipment whose bonus comes from GameConstants by id and whose visual frame is picked from
 * its id.
 */
using System;
using UnityScript.Lang;

[Serializable]
public class MetaEquipCargo : MetaEquipment
{
    public MetaEquipCargo(int id, UnityScript.Lang.Array registerArray, int titleId, bool isPremium, int iconFrame) : base(id, registerArray, titleId, isPremium, iconFrame)
    {
    }

    public virtual float bonus
    {
        get
        {
            return GameConstants.GetCargoBonus(this.id);
        }
    }

    public virtual int visualFrame
    {
        get
        {
            // CARGO_1 to CARGO_5 give frames 1 to 5, so for example CARGO_3's id gives 3. Any
            // other id gives -1.
            return id == MetaEquipmentEnum.CARGO_1.id ? 1 : (id == MetaEquipmentEnum.CARGO_2.id ? 2 : (id == MetaEquipmentEnum.CARGO_3.id ? 3 : (id == MetaEquipmentEnum.CARGO_4.id ? 4 : (id == MetaEquipmentEnum.CARGO_5.id ? 5 : -1))));
        }
    }
}
