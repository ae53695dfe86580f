/*
 * Gathers identifiers for externally handled items as public static fields: four integer item
 * codes, five gold packs built from three strings each, and thirty achievements. The fields are
 * neither const nor readonly, so any code can reassign them at run time. Their static initializers
 * create every object before the first field is read. [NonSerialized] keeps each field out of
 * serialization, and being static there is one shared copy rather than one per instance.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaExternalItemEnum : object
{
    /// <summary>
    /// The three delivery-point entries carry the same value, 585, so they compare equal to one
    /// another.
    /// </summary>
    [NonSerialized]
    public static int ITEM_50_DELIVERY_POINT = 585;

    [NonSerialized]
    public static int ITEM_90_DELIVERY_POINT = 585;

    [NonSerialized]
    public static int ITEM_185_DELIVERY_POINT = 585;

    /// <summary>
    /// ITEM_UNLOCK_EVERYTHING uses a code different from the delivery-point entries, so it can be
    /// told apart from them by value.
    /// </summary>
    [NonSerialized]
    public static int ITEM_UNLOCK_EVERYTHING = 649;

    /// <summary>
    /// Each gold pack passes three strings to MetaExternalPremiumItem. In every pack the first two
    /// strings are identical, and the third adds a "managed" segment before the pack name. The pack
    /// number therefore appears once in each string, and all three must change together.
    /// </summary>
    [NonSerialized]
    public static MetaExternalPremiumItem META_GOLD1 = new MetaExternalPremiumItem("com.evretor.deliveryman.goldpack1", "com.evretor.deliveryman.goldpack1", "com.evretor.deliveryman.managed.goldpack1");

    [NonSerialized]
    public static MetaExternalPremiumItem META_GOLD2 = new MetaExternalPremiumItem("com.evretor.deliveryman.goldpack2", "com.evretor.deliveryman.goldpack2", "com.evretor.deliveryman.managed.goldpack2");

    [NonSerialized]
    public static MetaExternalPremiumItem META_GOLD3 = new MetaExternalPremiumItem("com.evretor.deliveryman.goldpack3", "com.evretor.deliveryman.goldpack3", "com.evretor.deliveryman.managed.goldpack3");

    /// <summary>
    /// No array or list enumerates the packs, so adding one means another field with the same
    /// three-string layout, referenced by name wherever it is used.
    /// </summary>
    [NonSerialized]
    public static MetaExternalPremiumItem META_GOLD4 = new MetaExternalPremiumItem("com.evretor.deliveryman.goldpack4", "com.evretor.deliveryman.goldpack4", "com.evretor.deliveryman.managed.goldpack4");

    [NonSerialized]
    public static MetaExternalPremiumItem META_GOLD5 = new MetaExternalPremiumItem("com.evretor.deliveryman.goldpack5", "com.evretor.deliveryman.goldpack5", "com.evretor.deliveryman.managed.goldpack5");

    /// <summary>
    /// Every achievement passes the same first seven arguments: -1, -1f, two empty strings, null
    /// and two more empty strings. Entries differ only in their last two strings, a text id whose
    /// number matches the field's number, and a numeric string.
    /// </summary>
    [NonSerialized]
    public static MetaExternalAchievement META_ACH1 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_1", "1166202");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH2 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_2", "1166212");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH3 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_3", "1166222");

    /// <summary>
    /// The numeric strings mostly rise by 10 from one achievement to the next, but they jump by 20
    /// here and again at META_ACH20 and META_ACH28. None can be computed from the trophy number, so
    /// each must be copied exactly as written.
    /// </summary>
    [NonSerialized]
    public static MetaExternalAchievement META_ACH4 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_4", "1166242");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH5 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_5", "1166252");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH6 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_6", "1166262");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH7 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_7", "1166272");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH8 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_8", "1166282");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH9 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_9", "1166292");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH10 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_10", "1166302");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH11 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_11", "1166312");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH12 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_12", "1166322");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH13 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_13", "1166332");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH14 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_14", "1166342");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH15 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_15", "1166352");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH16 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_16", "1166362");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH17 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_17", "1166372");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH18 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_18", "1166382");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH19 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_19", "1166392");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH20 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_20", "1166412");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH21 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_21", "1166422");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH22 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_22", "1166432");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH23 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_23", "1166442");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH24 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_24", "1166452");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH25 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_25", "1166462");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH26 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_26", "1166472");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH27 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_27", "1166482");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH28 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_28", "1166502");

    [NonSerialized]
    public static MetaExternalAchievement META_ACH29 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_29", "1166512");

    /// <summary>
    /// The class keeps no collection of the thirty achievements, so code that walks them by number
    /// must reference each field separately.
    /// </summary>
    [NonSerialized]
    public static MetaExternalAchievement META_ACH30 = new MetaExternalAchievement(-1, -1f, string.Empty, string.Empty, null, string.Empty, string.Empty, "ID_TROPHY_30", "1166522");
}
