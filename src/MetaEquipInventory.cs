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
        return RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(this._equippedWeapon1.id, MetaInventory.SEPARATOR), this._equippedWeapon2.id), MetaInventory.SEPARATOR), this._equippedCar.id), MetaInventory.SEPARATOR), this._equippedCargo.id), MetaInventory.SEPARATOR), this._equippedCostume.id), MetaInventory.SEPARATOR), base.Encode());
    }

    public override void Decode(string s)
    {
        UnityScript.Lang.Array array = FlashUtils.mySplit(s, MetaInventory.SEPARATOR);
        Utils.ClearArray(this.items);
        object o = array.shift();
        if (!(o is string))
        {
            o = RuntimeServices.Coerce(o, typeof(string));
        }
        int i = (int)FlashUtils.myParseFloat((string)o);
        object o1 = array.shift();
        if (!(o1 is string))
        {
            o1 = RuntimeServices.Coerce(o1, typeof(string));
        }
        int i1 = (int)FlashUtils.myParseFloat((string)o1);
        object o2 = array.shift();
        if (!(o2 is string))
        {
            o2 = RuntimeServices.Coerce(o2, typeof(string));
        }
        int i2 = (int)FlashUtils.myParseFloat((string)o2);
        object o3 = array.shift();
        if (!(o3 is string))
        {
            o3 = RuntimeServices.Coerce(o3, typeof(string));
        }
        int i3 = (int)FlashUtils.myParseFloat((string)o3);
        object o4 = array.shift();
        if (!(o4 is string))
        {
            o4 = RuntimeServices.Coerce(o4, typeof(string));
        }
        int i4 = (int)FlashUtils.myParseFloat((string)o4);
        while (array.length > 0)
        {
            object o5 = array.shift();
            if (!(o5 is string))
            {
                o5 = RuntimeServices.Coerce(o5, typeof(string));
            }
            string s1 = (string)o5;
            UnityScript.Lang.Array array1 = FlashUtils.mySplit(s1, MetaEquipment.SEPARATOR);
            object o6 = array1[0];
            if (!(o6 is string))
            {
                o6 = RuntimeServices.Coerce(o6, typeof(string));
            }
            int i5 = (int)FlashUtils.myParseFloat((string)o6);
            MetaEquipment metaEquip = MetaEquipmentEnum.GetFromId(i5);
            metaEquip.Decode(s1);
            ((MetaInventory)this).AddItem(metaEquip);
        }
        this._equippedWeapon1 = this.GetEquipFromId(i);
        this._equippedWeapon2 = this.GetEquipFromId(i1);
        this._equippedCar = this.GetEquipFromId(i2);
        this._equippedCargo = this.GetEquipFromId(i3);
        this._equippedCostume = this.GetEquipFromId(i4);
        if (i == i1 && i == -1)
        {
            new Error("Bad Equip");
        }
    }

    public virtual bool HasEquipOfId(int id)
    {
        return !RuntimeServices.EqualityOperator(this.GetEquipFromId(id), MetaEquipmentEnum.EQUIP_NULL);
    }

    public virtual MetaEquipment GetEquipFromId(int id)
    {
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
