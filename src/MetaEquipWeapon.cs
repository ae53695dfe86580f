/// <summary>
/// Models a weapon whose stats depend on an upgrade level kept in a SecureNumber. Each stat getter
/// looks up GameConstants for this id at the current level, and each "next" getter looks one level
/// higher; every lookup is capped at level 4. Encode writes the level after the base encoding, and
/// Decode reads it back from the same position. Fixed per-weapon presentation data is chosen by
/// comparing id with MetaEquipmentEnum entries, using -1 for no match. The weapon* getters combine
/// rate, accuracy, reload and pump values into the figures they return.
/// </summary>
[System.Serializable]
public class MetaEquipWeapon : MetaEquipment
{
    /// <summary>
    /// The level is stored as a float inside SecureNumber, and lvl converts it to and from int.
    /// </summary>
    private SecureNumber _level;
    private bool _isSemiAuto = false;

    /// <summary>
    /// Passes registerArray to the base constructor, which adds this instance to the array when the
    /// array is not null.
    /// </summary>
    public MetaEquipWeapon(int id, UnityScript.Lang.Array registerArray, int titleId, bool isPremium, int iconFrame)
        : base(id, registerArray, titleId, isPremium, iconFrame)
    {
        _level = new SecureNumber();
    }

    public MetaEquipWeapon(int id, UnityScript.Lang.Array registerArray, int titleId, bool isPremium, int iconFrame, bool isSemiAuto)
        : base(id, registerArray, titleId, isPremium, iconFrame)
    {
        _level = new SecureNumber();
        _isSemiAuto = isSemiAuto;
    }

    public override System.String Encode()
    {
        // Appends the separator and the level to the base encoding. For example, id 7 at level 2
        // gives "7[EQUIP]2". Decode depends on this field order.
        return Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(base.Encode(), MetaEquipment.SEPARATOR), this.lvl);
    }

    public override void Decode(System.String s)
    {
        // Splitting on the separator puts the id written by the base Encode first and the level
        // second.
        UnityScript.Lang.Array parts = FlashUtils.mySplit(s, MetaEquipment.SEPARATOR);
        // Drops the id part, so decoding only restores the level and never changes id.
        parts.shift();
        // Parses the level as a float, matching how SecureNumber stores it.
        _level.value = FlashUtils.myParseFloat((System.String)parts.shift());
    }

    public virtual int lvl
    {
        // The cast truncates toward zero, so a stored 2.9 reads as level 2.
        get { return (int)_level.value; }
        set { _level.value = (float)value; }
    }

    public virtual bool isMaxed
    {
        // Uses the same cap of 4 as the Get*At lookups. At level 4, every next* getter therefore
        // returns the level-4 value again.
        get { return this.lvl >= 4; }
    }

    public virtual float GetCostAt(int theLvl)
    {
        // Levels above 4 are clamped to 4, so a theLvl of 5 reads the level-4 cost. Negative
        // levels are passed through unchanged. The other Get*At methods clamp the same way.
        return GameConstants.GetGunCost(this.id, (int)Math.min((float)theLvl, 4));
    }

    public virtual float GetPowerAt(int theLvl)
    {
        return GameConstants.GetGunPow(this.id, (int)Math.min((float)theLvl, 4));
    }

    public virtual float GetRateAt(int theLvl)
    {
        return GameConstants.GetGunRate(this.id, (int)Math.min((float)theLvl, 4));
    }

    public virtual float GetMagsAt(int theLvl)
    {
        return GameConstants.GetGunMags(this.id, (int)Math.min((float)theLvl, 4));
    }

    public virtual float GetReloadAt(int theLvl)
    {
        return GameConstants.GetGunReload(this.id, (int)Math.min((float)theLvl, 4));
    }

    public virtual float GetAccAt(int theLvl)
    {
        return GameConstants.GetGunAccuracy(this.id, (int)Math.min((float)theLvl, 4));
    }

    public override int cost
    {
        // Overrides the base table cost. An unowned weapon reports its level-0 cost, and an owned
        // one reports nextCost. Both are truncated to int.
        get { return (int)((this.getisOwned()) ? this.nextCost : this.GetCostAt(0)); }
    }

    public virtual float power
    {
        get { return this.GetPowerAt(this.lvl); }
    }

    public virtual float rate
    {
        get { return this.GetRateAt(this.lvl); }
    }

    public virtual float mags
    {
        get { return this.GetMagsAt(this.lvl); }
    }

    public virtual float reload
    {
        get { return this.GetReloadAt(this.lvl); }
    }

    public virtual float accuracy
    {
        get { return this.GetAccAt(this.lvl); }
    }

    public virtual double nextCost
    {
        // At level 3 this reads the level-4 cost. At level 4, lvl + 1 = 5 is clamped back to 4, so
        // it equals the current level's cost.
        get { return this.GetCostAt(this.lvl + 1); }
    }

    public virtual float nextPower
    {
        get { return this.GetPowerAt(this.lvl + 1); }
    }

    public virtual float nextRate
    {
        get { return this.GetRateAt(this.lvl + 1); }
    }

    public virtual float nextMags
    {
        get { return this.GetMagsAt(this.lvl + 1); }
    }

    public virtual float nextReload
    {
        get { return this.GetReloadAt(this.lvl + 1); }
    }

    public virtual float nextAccuracy
    {
        get { return this.GetAccAt(this.lvl + 1); }
    }

    public virtual bool getisEquippedIn1()
    {
        // Returns false when the game progress or its metaProgress is null. Otherwise it compares
        // slot 1 with this instance. metaInventory itself is not null-checked.
        return !(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(DM_GameProgress.getgameProgess(), null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(DM_GameProgress.getgameProgess().metaProgress, null)) ? Boo.Lang.Runtime.RuntimeServices.EqualityOperator(DM_GameProgress.getgameProgess().metaProgress.metaInventory.equippedWeapon1, this) : false;
    }

    public virtual bool getisEquippedIn2()
    {
        // Same check as getisEquippedIn1, applied to slot 2.
        return !(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(DM_GameProgress.getgameProgess(), null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(DM_GameProgress.getgameProgess().metaProgress, null)) ? Boo.Lang.Runtime.RuntimeServices.EqualityOperator(DM_GameProgress.getgameProgess().metaProgress.metaInventory.equippedWeapon2, this) : false;
    }

    public virtual bool isBigGun
    {
        get
        {
            return id == MetaEquipmentEnum.BIG_GUN_1_BIG_50CAL.id || id == MetaEquipmentEnum.BIG_GUN_2_BIG_GATLING.id || id == MetaEquipmentEnum.BIG_GUN_3_BIG_MK19.id;
        }
    }

    public virtual bool is2HandsGun
    {
        get
        {
            // Includes the enemy carabin alongside the player's two-handed guns.
            return id == MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION.id || id == MetaEquipmentEnum.SINGLE_GUN_5_2HANDS_SHOTGUN.id || id == MetaEquipmentEnum.SINGLE_GUN_6_2HANDS_AKM.id || id == MetaEquipmentEnum.SINGLE_GUN_7_2HANDS_M79.id || id == MetaEquipmentEnum.SINGLE_GUN_8_2HANDS_RPK.id || id == MetaEquipmentEnum.SINGLE_GUN_9_2HANDS_CHAYTAC.id || id == MetaEquipmentEnum.ENEMY_SMALL_GUN_CARABIN.id;
        }
    }

    /// <summary>
    /// Checks the same four ids as is1HandGun.
    /// </summary>
    public virtual bool getis1HandGun()
    {
        return id == MetaEquipmentEnum.SINGLE_GUN_1_1HAND_P226.id || id == MetaEquipmentEnum.SINGLE_GUN_3_1HAND_2BARREL.id || id == MetaEquipmentEnum.SINGLE_GUN_4_1HAND_MAC11.id || id == MetaEquipmentEnum.ENEMY_SMALL_GUN_UZI.id;
    }

    public virtual bool is1HandGun
    {
        get
        {
            return id == MetaEquipmentEnum.SINGLE_GUN_1_1HAND_P226.id || id == MetaEquipmentEnum.SINGLE_GUN_3_1HAND_2BARREL.id || id == MetaEquipmentEnum.SINGLE_GUN_4_1HAND_MAC11.id || id == MetaEquipmentEnum.ENEMY_SMALL_GUN_UZI.id;
        }
    }

    public virtual bool isBoss1Gun
    {
        get
        {
            return id == MetaEquipmentEnum.ENEMY_SMALL_GUN_BOSS1.id;
        }
    }

    public virtual bool isThrowStuffGun
    {
        get
        {
            return id == MetaEquipmentEnum.ENEMY_SMALL_GUN_COCKTAIL.id;
        }
    }

    public virtual int visualFrame
    {
        get
        {
            // Ids not listed here get -1, which includes every enemy weapon.
            return id == MetaEquipmentEnum.SINGLE_GUN_1_1HAND_P226.id ? 2 : id == MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION.id ? 2 : id == MetaEquipmentEnum.SINGLE_GUN_3_1HAND_2BARREL.id ? 1 : id == MetaEquipmentEnum.SINGLE_GUN_4_1HAND_MAC11.id ? 3 : id == MetaEquipmentEnum.SINGLE_GUN_5_2HANDS_SHOTGUN.id ? 1 : id == MetaEquipmentEnum.SINGLE_GUN_6_2HANDS_AKM.id ? 3 : id == MetaEquipmentEnum.SINGLE_GUN_7_2HANDS_M79.id ? 5 : id == MetaEquipmentEnum.SINGLE_GUN_8_2HANDS_RPK.id ? 4 : id == MetaEquipmentEnum.SINGLE_GUN_9_2HANDS_CHAYTAC.id ? 6 : id == MetaEquipmentEnum.BIG_GUN_1_BIG_50CAL.id ? 1 : id == MetaEquipmentEnum.BIG_GUN_2_BIG_GATLING.id ? 2 : id == MetaEquipmentEnum.BIG_GUN_3_BIG_MK19.id ? 3 : -1;
        }
    }

    public virtual int aimAnimId
    {
        // Checks one-handed first, then two-handed, then big. Weapons in none of these groups,
        // such as the boss and cocktail weapons, get -1.
        get { return (this.is1HandGun) ? DM_AnimationFactory.ID_ANIM_AIM_1HAND : ((this.is2HandsGun) ? DM_AnimationFactory.ID_ANIM_AIM_2HANDS : ((this.isBigGun) ? DM_AnimationFactory.ID_ANIM_AIM_BIG : -1)); }
    }

    public virtual int reloadAnimId
    {
        get
        {
            // Picks a reload animation per player weapon. Unlisted ids get -1.
            return id == MetaEquipmentEnum.SINGLE_GUN_1_1HAND_P226.id ? DM_AnimationFactory.ID_ANIM_RELOAD_P226 : id == MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION.id ? DM_AnimationFactory.ID_ANIM_RELOAD_BOLTACTION : id == MetaEquipmentEnum.SINGLE_GUN_3_1HAND_2BARREL.id ? DM_AnimationFactory.ID_ANIM_RELOAD_2BARREL : id == MetaEquipmentEnum.SINGLE_GUN_4_1HAND_MAC11.id ? DM_AnimationFactory.ID_ANIM_RELOAD_MAC11 : id == MetaEquipmentEnum.SINGLE_GUN_5_2HANDS_SHOTGUN.id ? DM_AnimationFactory.ID_ANIM_RELOAD_SHOTGUN : id == MetaEquipmentEnum.SINGLE_GUN_6_2HANDS_AKM.id ? DM_AnimationFactory.ID_ANIM_RELOAD_AKM : id == MetaEquipmentEnum.SINGLE_GUN_7_2HANDS_M79.id ? DM_AnimationFactory.ID_ANIM_RELOAD_M79 : id == MetaEquipmentEnum.SINGLE_GUN_8_2HANDS_RPK.id ? DM_AnimationFactory.ID_ANIM_RELOAD_RPK : id == MetaEquipmentEnum.SINGLE_GUN_9_2HANDS_CHAYTAC.id ? DM_AnimationFactory.ID_ANIM_RELOAD_CHAYTAC : id == MetaEquipmentEnum.BIG_GUN_1_BIG_50CAL.id ? DM_AnimationFactory.ID_ANIM_RELOAD_50CAL : id == MetaEquipmentEnum.BIG_GUN_2_BIG_GATLING.id ? DM_AnimationFactory.ID_ANIM_RELOAD_GATLING : id == MetaEquipmentEnum.BIG_GUN_3_BIG_MK19.id ? DM_AnimationFactory.ID_ANIM_RELOAD_MK19 : -1;
        }
    }

    public virtual int reloadCallBackFrame
    {
        get
        {
            // Gives a frame number per weapon. The three big guns share 67, and unlisted ids get
            // -1.
            return id == MetaEquipmentEnum.SINGLE_GUN_1_1HAND_P226.id ? 15 : id == MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION.id ? 24 : id == MetaEquipmentEnum.SINGLE_GUN_3_1HAND_2BARREL.id ? 22 : id == MetaEquipmentEnum.SINGLE_GUN_4_1HAND_MAC11.id ? 15 : id == MetaEquipmentEnum.SINGLE_GUN_5_2HANDS_SHOTGUN.id ? 2 : id == MetaEquipmentEnum.SINGLE_GUN_6_2HANDS_AKM.id ? 23 : id == MetaEquipmentEnum.SINGLE_GUN_7_2HANDS_M79.id ? 23 : id == MetaEquipmentEnum.SINGLE_GUN_8_2HANDS_RPK.id ? 22 : id == MetaEquipmentEnum.SINGLE_GUN_9_2HANDS_CHAYTAC.id ? 26 : id == MetaEquipmentEnum.BIG_GUN_1_BIG_50CAL.id ? 67 : id == MetaEquipmentEnum.BIG_GUN_2_BIG_GATLING.id ? 67 : id == MetaEquipmentEnum.BIG_GUN_3_BIG_MK19.id ? 67 : -1;
        }
    }

    public virtual int reloadSound
    {
        get
        {
            // The shotgun and the three big guns use their own sounds, and the other listed guns
            // use the clip sound. Unlisted ids get -1.
            return id == MetaEquipmentEnum.SINGLE_GUN_1_1HAND_P226.id ? DM_SfxFactory.ID_SFX_RELOAD_CLIP : id == MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION.id ? DM_SfxFactory.ID_SFX_RELOAD_CLIP : id == MetaEquipmentEnum.SINGLE_GUN_3_1HAND_2BARREL.id ? DM_SfxFactory.ID_SFX_RELOAD_CLIP : id == MetaEquipmentEnum.SINGLE_GUN_4_1HAND_MAC11.id ? DM_SfxFactory.ID_SFX_RELOAD_CLIP : id == MetaEquipmentEnum.SINGLE_GUN_5_2HANDS_SHOTGUN.id ? DM_SfxFactory.ID_SFX_RELOAD_SHOTGUN_FULL : id == MetaEquipmentEnum.SINGLE_GUN_6_2HANDS_AKM.id ? DM_SfxFactory.ID_SFX_RELOAD_CLIP : id == MetaEquipmentEnum.SINGLE_GUN_7_2HANDS_M79.id ? DM_SfxFactory.ID_SFX_RELOAD_CLIP : id == MetaEquipmentEnum.SINGLE_GUN_8_2HANDS_RPK.id ? DM_SfxFactory.ID_SFX_RELOAD_CLIP : id == MetaEquipmentEnum.SINGLE_GUN_9_2HANDS_CHAYTAC.id ? DM_SfxFactory.ID_SFX_RELOAD_CLIP : id == MetaEquipmentEnum.BIG_GUN_1_BIG_50CAL.id ? DM_SfxFactory.ID_SFX_CRINK_BIG_RIFLE : id == MetaEquipmentEnum.BIG_GUN_2_BIG_GATLING.id ? DM_SfxFactory.ID_SFX_CRINK_BIG_RIFLE : id == MetaEquipmentEnum.BIG_GUN_3_BIG_MK19.id ? DM_SfxFactory.ID_SFX_CRINK_BIG_RIFLE : -1;
        }
    }

    public virtual int pumpAnimId
    {
        get
        {
            // Only three weapons have a pump animation, and mustPump is derived from this value.
            return id == MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION.id ? DM_AnimationFactory.ID_ANIM_PUMP_BOLTACTION : id == MetaEquipmentEnum.SINGLE_GUN_5_2HANDS_SHOTGUN.id ? DM_AnimationFactory.ID_ANIM_PUMP_SHOTGUN : id == MetaEquipmentEnum.SINGLE_GUN_9_2HANDS_CHAYTAC.id ? DM_AnimationFactory.ID_ANIM_PUMP_CHAYTAC : -1;
        }
    }

    public virtual bool isAuto
    {
        get
        {
            // isAuto is decided by id alone and is independent of the _isSemiAuto flag.
            return id == MetaEquipmentEnum.SINGLE_GUN_4_1HAND_MAC11.id || id == MetaEquipmentEnum.SINGLE_GUN_6_2HANDS_AKM.id || id == MetaEquipmentEnum.SINGLE_GUN_8_2HANDS_RPK.id || id == MetaEquipmentEnum.BIG_GUN_1_BIG_50CAL.id || id == MetaEquipmentEnum.BIG_GUN_2_BIG_GATLING.id || id == MetaEquipmentEnum.BIG_GUN_3_BIG_MK19.id;
        }
    }

    public virtual int reloadNumFrame
    {
        get
        {
            // Gives the reload length in frames, which weaponReloadPrct divides by reload.
            // Unlisted ids get -1.
            return id == MetaEquipmentEnum.SINGLE_GUN_1_1HAND_P226.id ? 22 : id == MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION.id ? 50 : id == MetaEquipmentEnum.SINGLE_GUN_3_1HAND_2BARREL.id ? 45 : id == MetaEquipmentEnum.SINGLE_GUN_4_1HAND_MAC11.id ? 28 : id == MetaEquipmentEnum.SINGLE_GUN_5_2HANDS_SHOTGUN.id ? 75 : id == MetaEquipmentEnum.SINGLE_GUN_6_2HANDS_AKM.id ? 38 : id == MetaEquipmentEnum.SINGLE_GUN_7_2HANDS_M79.id ? 41 : id == MetaEquipmentEnum.SINGLE_GUN_8_2HANDS_RPK.id ? 38 : id == MetaEquipmentEnum.SINGLE_GUN_9_2HANDS_CHAYTAC.id ? 50 : id == MetaEquipmentEnum.BIG_GUN_1_BIG_50CAL.id ? 83 : id == MetaEquipmentEnum.BIG_GUN_2_BIG_GATLING.id ? 83 : id == MetaEquipmentEnum.BIG_GUN_3_BIG_MK19.id ? 83 : -1;
        }
    }

    public virtual int PumpSound
    {
        get
        {
            return id == MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION.id ? DM_SfxFactory.ID_SFX_CRINK_BIG_RIFLE : id == MetaEquipmentEnum.SINGLE_GUN_5_2HANDS_SHOTGUN.id ? DM_SfxFactory.ID_SFX_SHOTGUN_RELOAD : id == MetaEquipmentEnum.SINGLE_GUN_9_2HANDS_CHAYTAC.id ? DM_SfxFactory.ID_SFX_CRINK_BIG_RIFLE : -1;
        }
    }

    public virtual int pumpNumFrame
    {
        get
        {
            // Defaults to 1 rather than -1. weaponPumpSpd only uses this value when mustPump is
            // true.
            return id == MetaEquipmentEnum.SINGLE_GUN_2_2HANDS_BOLTACTION.id ? 20 : id == MetaEquipmentEnum.SINGLE_GUN_5_2HANDS_SHOTGUN.id ? 8 : id == MetaEquipmentEnum.SINGLE_GUN_9_2HANDS_CHAYTAC.id ? 20 : 1;
        }
    }

    public virtual bool mustPump
    {
        // True only for the bolt-action, shotgun and chaytac ids, which are the ones with a pump
        // animation.
        get { return !(this.pumpAnimId == -1); }
    }

    public virtual float weaponCoolDownRegen
    {
        // Pumping weapons always return 1. For the others the result is rate / 36 with a floor of
        // 0.001, so a rate of 18 gives 0.5, and a zero or negative rate gives 0.001.
        get { return (this.mustPump) ? 1 : Math.max(0.001f, this.rate / 36); }
    }

    public virtual float weaponAngleErreur
    {
        // Converts inaccuracy to an angle. An accuracy of 0.75 gives 0.25 * 360 / 5 = 18, and an
        // accuracy of 1 or more gives 0.
        get { return Math.max(0, (1 - this.accuracy) * 360 / 5); }
    }

    public virtual float weaponDmg
    {
        get { return this.power; }
    }

    public virtual float weaponMagsSize
    {
        get { return this.mags; }
    }

    public virtual float weaponReloadPrct
    {
        // Because reload is a float, this is float division. For example, 38 frames with a reload
        // of 2 gives 19. A reload of 0 follows float rules and yields infinity.
        get { return this.reloadNumFrame / this.reload; }
    }

    public virtual float weaponPumpSpd
    {
        // A shotgun with a rate of 18 gives 18 / 36 * 8 = 4. Weapons that don't pump always get 1.
        get { return (this.mustPump) ? (this.rate / 36 * this.pumpNumFrame) : 1; }
    }

    public virtual bool isSemiAuto
    {
        // Set only through the constructor flag or this setter.
        get { return _isSemiAuto; }
        set { _isSemiAuto = value; }
    }
}
