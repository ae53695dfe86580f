/*
 * Holds one player's saved progress: the hero and its inventory, cash, kills and story progress,
 * plus headshot and combo stats that Encode leaves out. Encode joins hero, cash, kills and story
 * with [PRO] in that order, and Decode reads them back in the same order, so the two must change
 * together. Purchases check ownership and balance and return silently on failure. Cash is spent
 * directly, while the diamond balance is recomputed on each call from achievements bestowed minus
 * costume spending.
 */
using System;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class MetaGameProgress : Object
{
    private string SEPARATOR;

    private MetaHero _metaHero;

    private MetaStoryProgress _metaStory;

    /// <summary>
    /// Cash and kills are kept as SecureNumber floats; the int properties truncate on read and
    /// widen on write.
    /// </summary>
    private SecureNumber _cash;

    private SecureNumber _kills;

    private double _nbrHeadShot;

    private double _higherCombo;

    [NonSerialized()]
    public static int COSTUME_COST = 3;

    public virtual int cash
    {
        get
        {
            return ((int)(_cash.value));
        }

        set
        {
            _cash.value = (float)value;
        }
    }

    public virtual MetaStoryProgress metaStory
    {
        get
        {
            return _metaStory;
        }
    }

    public virtual MetaHero metaHero
    {
        get
        {
            return _metaHero;
        }
    }

    public virtual double nbrHeadShot
    {
        get
        {
            return _nbrHeadShot;
        }

        set
        {
            _nbrHeadShot = value;
        }
    }

    public virtual double higherCombo
    {
        get
        {
            return _higherCombo;
        }

        set
        {
            // Only raises the record, except that 0 always resets it: after 5, setting 3 keeps 5
            // and setting 0 clears it.
            if (value == 0 || value > _higherCombo)
            {
                _higherCombo = value;
            }
        }
    }

    public virtual int kills
    {
        get
        {
            return ((int)(_kills.value));
        }

        set
        {
            _kills.value = (float)value;
        }
    }

    public MetaGameProgress()
    {
        SEPARATOR = "[PRO]";
        _cash = new SecureNumber(0);
        _kills = new SecureNumber(0);
        _metaStory = new MetaStoryProgress();
        _metaHero = new MetaHero();
    }

    public virtual void Clear()
    {
        // Cash resets to the gold bought through the premium API rather than to 0, so paid gold
        // survives a reset; one GOLD1 pack and one GOLD3 pack give 4000 + 22500 = 26500.
        _cash.value = (float)moneyBought;
        _kills.value = 0;
        _metaStory = new MetaStoryProgress();
        _metaHero = new MetaHero();
    }

    public virtual string Encode()
    {
        return (_metaHero.Encode() + SEPARATOR + _cash.value + SEPARATOR + _kills.value + SEPARATOR + _metaStory.Encode());
    }

    public virtual void Decode(string s)
    {
        // Pieces are taken with shift in the Encode order; a kills value that fails to parse is
        // reset to 0.
        Array @params = FlashUtils.mySplit(s, SEPARATOR);
        _metaHero.Decode((@params.shift() as string));
        _cash.value = FlashUtils.myParseFloat((@params.shift() as string));
        _kills.value = FlashUtils.myParseFloat((@params.shift() as string));
        _metaStory.Decode((@params.shift() as string));
        if (FlashUtils.myIsNan(_kills.value))
        {
            _kills.value = 0;
        }

        return;
    }

    public virtual MetaEquipInventory metaInventory
    {
        get
        {
            return metaHero.metaInventory;
        }
    }

    public virtual void BuyEquip(MetaEquipment metaEquip)
    {
        // Equal funds are enough: with cash 500 and cost 500 the item is bought and cash drops to
        // 0.
        if ((metaInventory.HasItem(metaEquip) || cash < metaEquip.cost))
        {
            return;
        }

        cash = cash - metaEquip.cost;
        metaInventory.AddItem(metaEquip);
        Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_CASH);
        return;
    }

    public virtual void BuyPremiumEquip(MetaEquipment metaEquip)
    {
        if ((metaInventory.HasItem(metaEquip) || getdiamondLeft() < metaEquip.cost))
        {
            return;
        }

        metaInventory.AddItem(metaEquip);
        Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_CASH);
        return;
    }

    public virtual void BuyCostume(MetaEquipCostume metaEquip)
    {
        // No diamonds are deducted here: adding the costume raises numCostume, which lowers
        // getdiamondLeft through diamondsSpent.
        if ((metaInventory.HasItem(metaEquip) || getdiamondLeft() < metaEquip.cost))
        {
            return;
        }

        metaInventory.AddItem(metaEquip);
        Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_CASH);
        return;
    }

    public virtual void UpgradeEquip(MetaEquipWeapon metaEquipWeapon)
    {
        if ((!(metaInventory.HasItem(metaEquipWeapon)) || cash < metaEquipWeapon.nextCost || metaEquipWeapon.isMaxed))
        {
            return;
        }

        // The price is read before lvl is raised, so the player pays the nextCost of the current
        // level.
        cash = ((int)((cash - metaEquipWeapon.nextCost)));
        metaEquipWeapon.lvl = metaEquipWeapon.lvl + 1;
        Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_CASH);
        return;
    }

    public virtual int getdiamondLeft()
    {
        // Example: 10 achievements bestowed and 3 costumes owned give 10 - (3 - 1) * 3 = 4
        // diamonds left.
        return (AchievementManager.getinstance().numBestowed - diamondsSpent);
    }

    public virtual int moneyBought
    {
        get
        {
            // Each pack count is multiplied by its gold amount and clamped at 0, so a negative
            // count adds nothing.
            int meta_gold1 = ((int)(Math.max((float)0, (float)(4000 * ExternalAPIManager.getpremiumAPI().GetItemNumBought(MetaExternalItemEnum.META_GOLD1)))));
            int meta_gold2 = ((int)(Math.max((float)0, (float)(10000 * ExternalAPIManager.getpremiumAPI().GetItemNumBought(MetaExternalItemEnum.META_GOLD2)))));
            int meta_gold3 = ((int)(Math.max((float)0, (float)(22500 * ExternalAPIManager.getpremiumAPI().GetItemNumBought(MetaExternalItemEnum.META_GOLD3)))));
            int meta_gold4 = ((int)(Math.max((float)0, (float)(40000 * ExternalAPIManager.getpremiumAPI().GetItemNumBought(MetaExternalItemEnum.META_GOLD4)))));
            int meta_gold5 = ((int)(Math.max((float)0, (float)(100000 * ExternalAPIManager.getpremiumAPI().GetItemNumBought(MetaExternalItemEnum.META_GOLD5)))));
            return ((int)(meta_gold1 + meta_gold2 + meta_gold3 + meta_gold4 + meta_gold5));
        }
    }

    public virtual int diamondsSpent
    {
        get
        {
            int price = 0;
            // The first costume is free, matching the one every new MetaHero starts with; 1
            // costume costs 0 and 4 costumes cost 9.
            price += (numCostume - 1) * COSTUME_COST;
            return (price);
        }
    }

    public virtual int numCostume
    {
        get
        {
            return (metaInventory.numCostumes);
        }
    }

    public virtual void UnlockAllLevel()
    {
        _metaStory.UnlockAllLevel();
    }

    public virtual DM_Game context
    {
        get
        {
            // Null when the running game is not a DM_Game.
            return (DM_Main.getinstance().game as DM_Game);
        }
    }
}
