/*
 * Builds the game's two-language text table. Each static field below reserves one integer text ID
 * by calling GetNextTextId when the type is initialized. The AddText override then binds every one
 * of those IDs to an English string in LANGUAGE_EN and a French string in LANGUAGE_FR. The ID
 * fields are the only link between the two tables and the code that asks for text, so both tables
 * must be registered under the same field for a label to exist in both languages. AddText reads
 * the fields, and C# initializes them before that first read. It calls base.AddText before adding
 * its own entries.
 */
using System;

/// <summary>
/// Text factory for this game, deriving from TextFactory. The base type supplies GetNextTextId, the
/// LANGUAGE_EN and LANGUAGE_FR tables and the virtual AddText hook. The statics hold the IDs, and
/// the one override fills both tables. A new label needs three things in this file: a new static
/// field, an English AddText call and a French AddText call, all keyed by that field.
/// </summary>
[Serializable]
public class DM_TextFactory : TextFactory {
	/// <summary>
	/// C# runs static field initializers in textual order, so every ID below receives its value
	/// from GetNextTextId in the order the fields are declared. Moving, inserting or deleting a
	/// declaration changes which value each later field gets. Code that only ever refers to the
	/// fields by name is unaffected. Anything that stored the raw integers would see them shift.
	/// The fields are public and writable, so assigning one elsewhere would detach it from the text
	/// registered under its old value.
	/// </summary>
	[NonSerialized]
	public static int ID_AMMO = GetNextTextId();
	/// <summary>
	/// Shown while a weapon reloads: English "reloading...", French "recharge...". It is separate
	/// from ID_AUTO_RELOAD and ID_AUTO_RELOAD_0, which carry the button and stat labels.
	/// </summary>
	[NonSerialized]
	public static int ID_RELOADING = GetNextTextId();
	/// <summary>
	/// Popup IDs for refused purchases and locked content. ID_POPUP_NO_ENOUGH_DIAMONDS is the one
	/// whose text talks about delivery points and achievements rather than cash. Its French string
	/// breaks the line with \n where the English string keeps one line.
	/// </summary>
	[NonSerialized]
	public static int ID_POPUP_NO_ENOUGH_MONEY = GetNextTextId();
	[NonSerialized]
	public static int ID_POPUP_NO_ENOUGH_DIAMONDS = GetNextTextId();
	[NonSerialized]
	public static int ID_POPUP_MISSION_LOCKED = GetNextTextId();
	/// <summary>
	/// Hint, owned and maxed shop states, and two short labels. ID_MSG is registered as the word
	/// for English in each language ("English" and "Anglais"). It is distinct from ID_ENGLISH_TEXT,
	/// which holds the same capitalized word in both tables.
	/// </summary>
	[NonSerialized]
	public static int ID_ROLL_OVER_ACH = GetNextTextId();
	[NonSerialized]
	public static int ID_OWNED = GetNextTextId();
	[NonSerialized]
	public static int ID_MAXED = GetNextTextId();
	[NonSerialized]
	public static int ID_MSG = GetNextTextId();
	[NonSerialized]
	public static int ID_CASH = GetNextTextId();
	/// <summary>
	/// Nine single-gun name IDs, numbered 1 to 9. AddText gives each the same weapon name in both
	/// languages, so the French table repeats the English names verbatim.
	/// </summary>
	[NonSerialized]
	public static int ID_SINGLE_GUN_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_SINGLE_GUN_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_SINGLE_GUN_3 = GetNextTextId();
	[NonSerialized]
	public static int ID_SINGLE_GUN_4 = GetNextTextId();
	[NonSerialized]
	public static int ID_SINGLE_GUN_5 = GetNextTextId();
	[NonSerialized]
	public static int ID_SINGLE_GUN_6 = GetNextTextId();
	[NonSerialized]
	public static int ID_SINGLE_GUN_7 = GetNextTextId();
	[NonSerialized]
	public static int ID_SINGLE_GUN_8 = GetNextTextId();
	[NonSerialized]
	public static int ID_SINGLE_GUN_9 = GetNextTextId();
	/// <summary>
	/// Three big-gun name IDs, registered with identical names in both tables just like the single
	/// guns.
	/// </summary>
	[NonSerialized]
	public static int ID_BIG_GUN_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_BIG_GUN_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_BIG_GUN_3 = GetNextTextId();
	/// <summary>
	/// Car IDs start at 2 and run to 5, and the cargo IDs below do the same. The suffix is not the
	/// displayed number: ID_CAR_2 is registered as "Car1", ID_CAR_3 as "Car2", ID_CAR_4 as "Car3"
	/// and ID_CAR_5 as "Ultimate Car". Code that builds the field from an index must therefore
	/// offset it by one.
	/// </summary>
	[NonSerialized]
	public static int ID_CAR_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_CAR_3 = GetNextTextId();
	[NonSerialized]
	public static int ID_CAR_4 = GetNextTextId();
	[NonSerialized]
	public static int ID_CAR_5 = GetNextTextId();
	/// <summary>
	/// Four cargo size IDs, suffixes 2 to 5. The English texts run Small, Large, Big, Ultimate. The
	/// French texts are translated except for "Large Cargo", which is kept as is.
	/// </summary>
	[NonSerialized]
	public static int ID_CARGO_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_CARGO_3 = GetNextTextId();
	[NonSerialized]
	public static int ID_CARGO_4 = GetNextTextId();
	[NonSerialized]
	public static int ID_CARGO_5 = GetNextTextId();
	/// <summary>
	/// Ten costume name IDs. Both languages register the same upper-case names, including the last
	/// one, "STANDARD", under ID_COSTUME_10.
	/// </summary>
	[NonSerialized]
	public static int ID_COSTUME_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_COSTUME_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_COSTUME_3 = GetNextTextId();
	[NonSerialized]
	public static int ID_COSTUME_4 = GetNextTextId();
	[NonSerialized]
	public static int ID_COSTUME_5 = GetNextTextId();
	[NonSerialized]
	public static int ID_COSTUME_6 = GetNextTextId();
	[NonSerialized]
	public static int ID_COSTUME_7 = GetNextTextId();
	[NonSerialized]
	public static int ID_COSTUME_8 = GetNextTextId();
	[NonSerialized]
	public static int ID_COSTUME_9 = GetNextTextId();
	[NonSerialized]
	public static int ID_COSTUME_10 = GetNextTextId();
	/// <summary>
	/// Thirty trophy title IDs. They are paired by suffix with the thirty ID_TROPHY_DESC fields
	/// that follow. Title n and description n describe the same achievement, for example title 14
	/// "Bloody Splash" with description 14 "Kill 100 Enemies". Adding an achievement therefore
	/// means adding one field to each run and keeping the numbers aligned.
	/// </summary>
	[NonSerialized]
	public static int ID_TROPHY_TITLE_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_3 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_4 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_5 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_6 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_7 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_8 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_9 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_10 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_11 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_12 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_13 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_14 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_15 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_16 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_17 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_18 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_19 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_20 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_21 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_22 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_23 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_24 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_25 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_26 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_27 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_28 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_29 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_TITLE_30 = GetNextTextId();
	/// <summary>
	/// Thirty trophy descriptions, one per title above with the same suffix. Several state
	/// thresholds: levels 10, 20, 30 and 40; kills 100, 500, 1000, 1500 and 2500; combo modifiers 5
	/// to 25 in steps of 5. These thresholds are only text here. The counts that actually unlock an
	/// achievement live wherever achievements are checked, and the two must be kept in step by
	/// hand.
	/// </summary>
	[NonSerialized]
	public static int ID_TROPHY_DESC_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_3 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_4 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_5 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_6 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_7 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_8 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_9 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_10 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_11 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_12 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_13 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_14 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_15 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_16 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_17 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_18 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_19 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_20 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_21 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_22 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_23 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_24 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_25 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_26 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_27 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_28 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_29 = GetNextTextId();
	[NonSerialized]
	public static int ID_TROPHY_DESC_30 = GetNextTextId();
	/// <summary>
	/// Speaker-name IDs for dialog: one for the hero and one for each of six bosses. BOSS3 and
	/// BOSS6 name the same character as BOSS1, with a suffix in the text. In both languages the
	/// hero name is the same English phrase.
	/// </summary>
	[NonSerialized]
	public static int ID_DIALOG_PERSO_HERO = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_PERSO_BOSS1 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_PERSO_BOSS2 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_PERSO_BOSS3 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_PERSO_BOSS4 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_PERSO_BOSS5 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_PERSO_BOSS6 = GetNextTextId();
	/// <summary>
	/// Five opening dialog lines, numbered in the order they read. Each is a separate ID, so the
	/// dialog code presumably walks them by field, and adding a sixth needs a new field plus two
	/// AddText calls.
	/// </summary>
	[NonSerialized]
	public static int ID_DIALOG_INTRO_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_INTRO_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_INTRO_3 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_INTRO_4 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_INTRO_5 = GetNextTextId();
	/// <summary>
	/// Boss dialog line IDs, grouped by boss with INTRO and END runs. The counts are not uniform.
	/// BOSS1 has three intro and two end lines, BOSS2 two intro and no end, BOSS3 two and two,
	/// BOSS4 three intro and no end, BOSS5 and BOSS6 two and two. Code that steps through a boss's
	/// lines must stop at the last declared field for that boss.
	/// </summary>
	[NonSerialized]
	public static int ID_DIALOG_BOSS1_INTRO_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS1_INTRO_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS1_INTRO_3 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS1_END_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS1_END_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS2_INTRO_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS2_INTRO_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS3_INTRO_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS3_INTRO_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS3_END_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS3_END_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS4_INTRO_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS4_INTRO_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS4_INTRO_3 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS5_INTRO_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS5_INTRO_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS5_END_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS5_END_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS6_INTRO_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS6_INTRO_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS6_END_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_DIALOG_BOSS6_END_2 = GetNextTextId();
	/// <summary>
	/// Start of the ID_AUTO_ run. Here the name suffix is only a disambiguator: a word from the
	/// text plus a counter, with underscores where other characters stood. The name is not a
	/// reliable description of the string. For example ID_AUTO___0 holds "$", and ID_AUTO_GO_0 and
	/// ID_AUTO_GO_1 hold the two shop labels.
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO__CLICK_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO___0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_PROGRAMMING_0 = GetNextTextId();
	/// <summary>
	/// Credit-roll entries: section headings alternate with personal names. The name entries are
	/// registered with identical text in both languages.
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO_SIMON_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO__TIENNE_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_ART_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO__TIENNE_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_DIRECTOR_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_MUSIC_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_____0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_GAME_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_TESTERS_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_ELDEMEX_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_POWERED_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_SPONSORS_0 = GetNextTextId();
	/// <summary>
	/// Shop action labels. There are three equip variants: ID_AUTO_EQUIP_0 is "equip 1",
	/// ID_AUTO_EQUIP_1 is the bare "equip", and ID_AUTO_EQUIP_2 is "equip 2". The counter in the
	/// name does not match the slot number in the text.
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO_UPGRADE_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_BUY_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_EQUIP_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_EQUIP_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_EQUIP_2 = GetNextTextId();
	/// <summary>
	/// Single symbols and short fragments used inside composed labels, such as "x", "3x", "/each"
	/// and "/". Their surrounding code concatenates them with numbers, so their exact characters,
	/// including spacing, are part of the layout.
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO_X_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_ACHIEVEMENTS_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_MISSION_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_COSTUME_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO__X_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO__EACH_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_WEAPON_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_CAR_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_QUIT_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO___1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_ON_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO__FF_0 = GetNextTextId();
	/// <summary>
	/// Lower-case quality level words. A second upper-case set (LOW_1, HIGH_1, MED_0) is declared
	/// further down, and each set has its own IDs and its own French entries.
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO_LOW_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_MEDIUM_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_HIGH_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_QUALITY_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_CASH__0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_AMMO_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_START_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_SKIP_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_OK_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_YES_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_NO_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_SPONSOR_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_CREDITS_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_EXTRAS_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_SAVE_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_BACK_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_NEXT_0 = GetNextTextId();
	/// <summary>
	/// Two IDs registered with the same free text in the English table.
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO_NOM_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_PIS_0 = GetNextTextId();
	/// <summary>
	/// Weapon stat labels in lower case. An upper-case copy of the same five stats follows under
	/// ACCURACY_1 through POWER_1. The French tables differ between the two sets: the lower-case
	/// MAGS_0 is "magazine", the upper-case MAGS_1 is "MUNITION".
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO_ACCURACY_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_____1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_RELOAD_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_MAGS_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_RATE_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_POWER_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_GO_0 = GetNextTextId();
	/// <summary>
	/// Digit strings "2" to "5". The digits 1 and 6 to 9 come later under ___7 to ___11, so the IDs
	/// are not in numeric order of their text.
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO___2 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO___3 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO___4 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO___5 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_COST__0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_ACCURACY_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_RELOAD_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_MAGS_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_RATE_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_POWER_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO___6 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_HP__0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_MONEY_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_GO_1 = GetNextTextId();
	/// <summary>
	/// Numeric text IDs. ID_AUTO____0 holds "00". ID_AUTO____1 through ID_AUTO____41 hold "10"
	/// through "50": the text equals the suffix plus 9. For example ____1 gives 1 + 9 = "10", and
	/// ____41 gives 41 + 9 = "50". Both languages register the same digits.
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO____0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO___7 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO___8 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO___9 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO___10 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO___11 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____2 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____3 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____4 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____5 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____6 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____7 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____8 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____9 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____10 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____11 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____12 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____13 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____14 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____15 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____16 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____17 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____18 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____19 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____20 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____21 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____22 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____23 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____24 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____25 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____26 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____27 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____28 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____29 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____30 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____31 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____32 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____33 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____34 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____35 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____36 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____37 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____38 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____39 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____40 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO____41 = GetNextTextId();
	/// <summary>
	/// Two IDs that carry the same text in both tables, unlike the translated entries around them.
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO_OUIN_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_LE_0 = GetNextTextId();
	/// <summary>
	/// Upper-case quality and audio settings labels, and Exit, No and Yes. These are separate from
	/// the lower-case YES_0, NO_0 and quality set above. Each needs its own pair of AddText calls.
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO_MED_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_LOW_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_HIGH_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_SOUND_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_MUSIC_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_EXIT_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_NO_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_YES_1 = GetNextTextId();
	/// <summary>
	/// End-of-mission summary labels (completed, max combo, headshot count, saved, failed),
	/// followed by three narration lines. Two of the narration strings embed \n to split onto a
	/// second line.
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO_MISSION_1 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_MAX_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_HEADSHOT_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_YOUR_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_MISSION_2 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_FRESH_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_YOU_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_AND_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_SA_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_GAMES_0 = GetNextTextId();
	/// <summary>
	/// Purchase-prompt and language-picker IDs. From here on the names describe their text directly
	/// instead of using the word-plus-counter scheme.
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO_WANT_MORE = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_SUPPORT_ELDEMEXSTUDIO = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_BESTVALUE = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_UNLOCK_EVERYTHING = GetNextTextId();
	[NonSerialized]
	public static int ID_SUPPORT_SMALLINDIE = GetNextTextId();
	[NonSerialized]
	public static int ID_ENGLISH_TEXT = GetNextTextId();
	[NonSerialized]
	public static int ID_FRENCH_TEXT = GetNextTextId();
	/// <summary>
	/// Pause-screen IDs: the title, abort and resume buttons, the confirmation question and a
	/// lost-focus notice.
	/// </summary>
	[NonSerialized]
	public static int ID_TEXT_PAUSE = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_ABORT_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_RESUME_0 = GetNextTextId();
	[NonSerialized]
	public static int ID_QUESTION_ABORT = GetNextTextId();
	[NonSerialized]
	public static int ID_TEXT_LOSTFOCUS = GetNextTextId();
	/// <summary>
	/// Menu labels added near the end of the declaration list. Because IDs follow declaration
	/// order, these get later values than everything above them.
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO_LANGUAGE = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_JOIN_US = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_SEMI_AUTO = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_GET_MORE_CASH = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_NETWORK = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_LOADING = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_RATE_THIS_GAME = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_COMING_SOON = GetNextTextId();
	/// <summary>
	/// ID_AUTO_RELOAD ("Reload"), ID_AUTO_ON and ID_AUTO_OFF are distinct from ID_AUTO_RELOAD_0/_1
	/// and ID_AUTO_ON_0, even though the texts overlap. Using the wrong field shows the other
	/// string: "on " with a trailing space instead of "on".
	/// </summary>
	[NonSerialized]
	public static int ID_AUTO_RELOAD = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_ERASE_ALL = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_TOUCH_HERE =GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_ON = GetNextTextId();
	[NonSerialized]
	public static int ID_AUTO_OFF = GetNextTextId();
	/// <summary>
	/// Purchase result messages and the erase-progress confirmation. The English erase prompt says
	/// purchased money is returned. That is only a statement in the text; this file does nothing to
	/// refund anything.
	/// </summary>
	[NonSerialized]
	public static int ID_INAPP_SUCCESS = GetNextTextId();
	[NonSerialized]
	public static int ID_INAPP_FAILED = GetNextTextId();
	[NonSerialized]
	public static int ID_MSG_ERASE_ALL = GetNextTextId();
	/// <summary>
	/// Last declared ID. It combines the not-enough-cash message with an offer to buy more, and is
	/// registered at the top of both language blocks beside the plain popup.
	/// </summary>
	[NonSerialized]
	public static int ID_POPUP_NO_ENOUGH_MONEY_WANT_MORE = GetNextTextId();
	
	/// <summary>
	/// Fills the shared language tables. The base registrations come first. Then English entries
	/// are added to LANGUAGE_EN, then French entries to LANGUAGE_FR. Every call names its ID field
	/// explicitly, so the pairing between the two blocks is by field, not by position. The French
	/// block lists some entries in a different order from the English block, and that is fine.
	/// </summary>
	protected override void AddText()
 	{
		// Runs the base class's own registrations before this game's. Any IDs the base declares
		// keep their text, and the entries below go into the same LANGUAGE_EN and LANGUAGE_FR
		// tables on top of them. Dropping this call would leave only the game's strings.
		base.AddText();
		
		// English table. Each call maps one ID field to one literal string. The string is the
		// complete text: spacing, punctuation and \n line breaks are shown exactly as written.
		LANGUAGE_EN.AddText(ID_INAPP_SUCCESS, "Transaction Completed!");
		LANGUAGE_EN.AddText(ID_INAPP_FAILED, "Oops ! We couldn't complete your transaction, are you connected to the Internet? ");
		LANGUAGE_EN.AddText(ID_MSG_ERASE_ALL, "Are you sure you want to delete all your progress? (you'll get your purchased money back)");
		LANGUAGE_EN.AddText(ID_AUTO_TOUCH_HERE, "Touch in this zone to aim and fire!");
		LANGUAGE_EN.AddText(ID_AUTO_ERASE_ALL, "erase all");
		LANGUAGE_EN.AddText(ID_AUTO_RELOAD, "Reload");
		LANGUAGE_EN.AddText(ID_AUTO_COMING_SOON, "Coming Soon!");
		LANGUAGE_EN.AddText(ID_AUTO_RATE_THIS_GAME, "Rate This Game");
		LANGUAGE_EN.AddText(ID_AUTO_LOADING, "Loading...");
		LANGUAGE_EN.AddText(ID_AUTO_ON, "on");
		LANGUAGE_EN.AddText(ID_AUTO_OFF, "off");
		
		// Popup and shop-state strings. The WANT_MORE variant repeats the plain not-enough-cash
		// sentence and appends a question, so changing one wording usually means changing both.
		LANGUAGE_EN.AddText(ID_RELOADING, "reloading...");
		LANGUAGE_EN.AddText(ID_POPUP_NO_ENOUGH_MONEY, "You don't have enough cash!");
		LANGUAGE_EN.AddText(ID_POPUP_NO_ENOUGH_MONEY_WANT_MORE, "You don't have enough cash! Do You Want More?");
		LANGUAGE_EN.AddText(ID_POPUP_NO_ENOUGH_DIAMONDS, "You don't have enough delivery points.  Earn achievements to get more!");
		LANGUAGE_EN.AddText(ID_POPUP_MISSION_LOCKED, "This mission is locked");
		LANGUAGE_EN.AddText(ID_ROLL_OVER_ACH, "Roll over an achievement for details");
		LANGUAGE_EN.AddText(ID_OWNED, "Owned");
		LANGUAGE_EN.AddText(ID_MAXED, "Maxed");
		// The word for English, written in English. The French block registers the French word for
		// it under the same ID.
		LANGUAGE_EN.AddText(ID_MSG, "English");
		LANGUAGE_EN.AddText(ID_CASH, "Cash");
		LANGUAGE_EN.AddText(ID_AMMO, "AMMO");
		
		// Weapon names in declaration order: nine single guns, then three big guns. The French
		// block repeats these exact strings.
		LANGUAGE_EN.AddText(ID_SINGLE_GUN_1,"Red-226");
		LANGUAGE_EN.AddText(ID_SINGLE_GUN_2, "Bolt Action");
		LANGUAGE_EN.AddText(ID_SINGLE_GUN_3, "Sawed-Off");
		LANGUAGE_EN.AddText(ID_SINGLE_GUN_4, "Mak-11");
		LANGUAGE_EN.AddText(ID_SINGLE_GUN_5, "ShotGun");
		LANGUAGE_EN.AddText(ID_SINGLE_GUN_6, "Rifle-47");
		LANGUAGE_EN.AddText(ID_SINGLE_GUN_7, "Launcher 78");
		LANGUAGE_EN.AddText(ID_SINGLE_GUN_8, "Img-47");
		LANGUAGE_EN.AddText(ID_SINGLE_GUN_9, "Sniper");
		LANGUAGE_EN.AddText(ID_BIG_GUN_1, "50 Cal");
		LANGUAGE_EN.AddText(ID_BIG_GUN_2, "Gatling");
		LANGUAGE_EN.AddText(ID_BIG_GUN_3, "Auto Launcher");
		
		// Car and cargo names. The displayed number is one less than the field suffix: CAR_2
		// becomes "Car1".
		LANGUAGE_EN.AddText(ID_CAR_2, "Car1");
		LANGUAGE_EN.AddText(ID_CAR_3, "Car2");
		LANGUAGE_EN.AddText(ID_CAR_4, "Car3");
		LANGUAGE_EN.AddText(ID_CAR_5, "Ultimate Car");
		LANGUAGE_EN.AddText(ID_CARGO_2, "Small Cargo");
		LANGUAGE_EN.AddText(ID_CARGO_3, "Large Cargo");
		LANGUAGE_EN.AddText(ID_CARGO_4, "Big Cargo");
		LANGUAGE_EN.AddText(ID_CARGO_5, "Ultimate Cargo");
		
		// Costume names are stored in upper case in both languages, so the display does not need
		// to change case.
		LANGUAGE_EN.AddText(ID_COSTUME_1, "DEATH RIDER");
		LANGUAGE_EN.AddText(ID_COSTUME_2, "S.W.A.T.");
		LANGUAGE_EN.AddText(ID_COSTUME_3, "CYBORG");
		LANGUAGE_EN.AddText(ID_COSTUME_4, "REDNECK");
		LANGUAGE_EN.AddText(ID_COSTUME_5, "ROAD WARRIOR");
		LANGUAGE_EN.AddText(ID_COSTUME_6, "SPEC OPS");
		LANGUAGE_EN.AddText(ID_COSTUME_7, "PUNK");
		LANGUAGE_EN.AddText(ID_COSTUME_8, "NED KELLY");
		LANGUAGE_EN.AddText(ID_COSTUME_9, "MERC.");
		LANGUAGE_EN.AddText(ID_COSTUME_10, "STANDARD");
		
		// Trophy titles 1 to 30. Each pairs with the same-numbered description registered next.
		// The trailing space in title 6 is part of the stored string.
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_1, "Novice Buyer");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_2, "Novice of disguise");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_3, "Master of disguise");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_4, "Gotta Get em All!");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_5, "Awesome one time");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_6, "Awesome to the max ");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_7, "Car Maniac");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_8, "Transport Maniac");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_9, "Novice DeliveryMan");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_10, "Advanced DeliveryMan");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_11, "Expert DeliveryMan");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_12, "Master DeliveryMan");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_13, "Lengendary DeliveryMan");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_14, "Bloody Splash");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_15, "Bloody River");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_16, "Bloody Lake");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_17, "Bloody Sea");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_18, "Bloody ocean !");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_19, "Starter combo rank");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_20, "Advanced combo rank");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_21, "Master combo rank");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_22, "Starter headshot rank");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_23, "Advanced headshot rank");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_24, "Master headshot rank");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_25, "Ranking master");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_26, "Noob Chainer");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_27, "Veteran Chainer");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_28, "Awesome Chainer");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_29, "Lengendary Chainer");
		LANGUAGE_EN.AddText(ID_TROPHY_TITLE_30, "GodLike Chainer");
		
		// Trophy descriptions 1 to 30, matching the titles by number. The quoted thresholds
		// (levels, kill counts, combo sizes) must be edited together with whatever logic awards
		// the trophies, which is not driven by these strings.
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_1, "Buy Something");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_2, "Buy a new costume");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_3, "Buy 5 new costumes");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_4, "Buy All weapons");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_5, "Upgrade a weapon");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_6, "Upgrade a weapon to the max");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_7, "Get all Car Upgrades");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_8, "Get all Cargo Upgrades");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_9, "Complete level 10");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_10, "Complete level 20");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_11, "Complete level 30");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_12, "Complete level 40");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_13, "Complete the Game");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_14, "Kill 100 Enemies");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_15, "Kill 500 Enemies");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_16, "Kill 1000 Enemies");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_17, "Kill 1500 Enemies");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_18, "Kill 2500 Enemies");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_19, "Get 10 Combo Ranks");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_20, "Get 25 Combo Ranks");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_21, "Get All Combo Ranks");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_22, "Get 10 HeadShot Ranks");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_23, "Get 25 HeadShot Ranks");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_24, "Get All HeadShot Ranks");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_25, "Get All Ranks");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_26, "Get 5 Combo Modifier");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_27, "Get 10 Combo Modifier");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_28, "Get 15 Combo Modifier");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_29, "Get 20 Combo Modifier");
		LANGUAGE_EN.AddText(ID_TROPHY_DESC_30, "Get 25 Combo Modifier");
		
		// Opening dialog, five lines read in suffix order. INTRO_4 tells the player to touch the
		// screen side, while its French counterpart talks about clicking on the enemies. The two
		// strings are independent entries.
		LANGUAGE_EN.AddText(ID_DIALOG_INTRO_1, "We've got to deliver this cargo of food to poor people.");
		LANGUAGE_EN.AddText(ID_DIALOG_INTRO_2, "and by food, I mean Weapons");
		LANGUAGE_EN.AddText(ID_DIALOG_INTRO_3, "and by poor people, I mean rich people.");
		LANGUAGE_EN.AddText(ID_DIALOG_INTRO_4, "so anyway, just shoot the bad guy by touching on the side of the screen, not too hard right ? ");
		LANGUAGE_EN.AddText(ID_DIALOG_INTRO_5, "Enough talk, let's make money!!!");
		// Speaker names shown beside dialog lines: the hero, then bosses 1 to 6.
		LANGUAGE_EN.AddText(ID_DIALOG_PERSO_HERO, "Delivery man");
		LANGUAGE_EN.AddText(ID_DIALOG_PERSO_BOSS1, "Bob the bot");
		LANGUAGE_EN.AddText(ID_DIALOG_PERSO_BOSS2, "Mike the bike (ain't it cute)");
		LANGUAGE_EN.AddText(ID_DIALOG_PERSO_BOSS3, "Bob the bot...(again)");
		LANGUAGE_EN.AddText(ID_DIALOG_PERSO_BOSS4, "Lord humoongos");
		LANGUAGE_EN.AddText(ID_DIALOG_PERSO_BOSS5, "Super chopper 2000");
		LANGUAGE_EN.AddText(ID_DIALOG_PERSO_BOSS6, "Bob the bot v2.0");
		// Boss exchanges. Each INTRO and END run alternates between the boss and the hero. Some
		// boss lines are only ellipses, so a line's text may legitimately be nothing but dots.
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS1_INTRO_1, "hey big fat robot.");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS1_INTRO_2, "heyyy, I'm not fat........I have big bones......... I'll teach you some respect, little boy !!!");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS1_INTRO_3, "bring it on fatty.");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS1_END_1, "heeeeee... you're a tad stronger than I thought... I'll be back soon with some more..... power !!!");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS1_END_2, "Cya mister emotional robot.................. fatty.");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS2_INTRO_1, "So it seems like you defeated my men. I will have to crush you myself.");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS2_INTRO_2, "Eat my shorts.");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS3_INTRO_1, "It's me again !!! I learned karate since the last time. Now I will crush you");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS3_INTRO_2, "You should have worked on your cardio instead, fatso!");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS3_END_1, "You bastard !!! I'll be back !!!!!!!!!");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS3_END_2, "See ya lard ass ..........");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS4_INTRO_1, "There has been too much pain, too much violence. Just walk away and give me your gasoline and I will give you a safe pass through the wasteland, just walk away and there will be an end to the horror.");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS4_INTRO_2, "What the hell are you talking about???");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS4_INTRO_3, "Walk away, just walk away!");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS5_INTRO_1, ".....................");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS5_INTRO_2, "Ohhh nice you can't talk, well you're nicer than your previous friends.");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS5_END_1, ".....................");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS5_END_2, "bip bip bip... 1-0-1-1-1-0-0-0.....  hahahah gotcha !");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS6_INTRO_1, "do you like my new armor ?!");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS6_INTRO_2, "well.... not too sure about the color ... makes you look even fatter. ahah!");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS6_END_1, "ARRRRRRRRRRGHHHHHH !!!! PS:I'm done now... promise.");
		LANGUAGE_EN.AddText(ID_DIALOG_BOSS6_END_2, "well I hope it's really over now.");
		// Resume hint shown after a pause, followed by the credit-screen entries.
		LANGUAGE_EN.AddText(ID_AUTO__CLICK_0, "(Click in screen to resume)");
		// Currency symbol, used as a prefix or suffix when amounts are shown.
		LANGUAGE_EN.AddText(ID_AUTO___0, "$");
		// Credits: section headings interleaved with personal names. The names are not translated.
		LANGUAGE_EN.AddText(ID_AUTO_PROGRAMMING_0, "Programming");
		LANGUAGE_EN.AddText(ID_AUTO_SIMON_0, "Jordan Tremblay");
		LANGUAGE_EN.AddText(ID_AUTO__TIENNE_0, "Louis Caron");
		LANGUAGE_EN.AddText(ID_AUTO_ART_0, "Art & Visual");
		LANGUAGE_EN.AddText(ID_AUTO__TIENNE_1, "Paul Gagnon");
		LANGUAGE_EN.AddText(ID_AUTO_DIRECTOR_0, "Director");
		LANGUAGE_EN.AddText(ID_AUTO_MUSIC_0, "Music & SFX");
		// Multi-line music credit. The \n\n pairs insert blank lines between paragraphs, and
		// single \n separates title lines.
		LANGUAGE_EN.AddText(ID_AUTO_____0, "All music available on shockwavesound.com\n\nTide King, Surfari,\nFlaming Flares, Playing With Fire\nby: Hugo Stein\n\nRace Car by: Owen Carter");
		LANGUAGE_EN.AddText(ID_AUTO_GAME_0, "Game Design");
		LANGUAGE_EN.AddText(ID_AUTO_TESTERS_0, "Testers");
		LANGUAGE_EN.AddText(ID_AUTO_ELDEMEX_0, "Eldemex Team");
		LANGUAGE_EN.AddText(ID_AUTO_POWERED_0, "Powered By");
		LANGUAGE_EN.AddText(ID_AUTO_SPONSORS_0, "Sponsors");
		// Shop and menu verbs in lower case. EQUIP_0 and EQUIP_2 carry slot numbers in the text;
		// EQUIP_1 does not.
		LANGUAGE_EN.AddText(ID_AUTO_UPGRADE_0, "upgrade");
		LANGUAGE_EN.AddText(ID_AUTO_BUY_0, "buy");
		LANGUAGE_EN.AddText(ID_AUTO_EQUIP_0, "equip 1");
		LANGUAGE_EN.AddText(ID_AUTO_EQUIP_1, "equip");
		LANGUAGE_EN.AddText(ID_AUTO_EQUIP_2, "equip 2");
		LANGUAGE_EN.AddText(ID_AUTO_X_0, "x");
		LANGUAGE_EN.AddText(ID_AUTO_ACHIEVEMENTS_0, "achievements");
		LANGUAGE_EN.AddText(ID_AUTO_MISSION_0, "mission");
		LANGUAGE_EN.AddText(ID_AUTO_COSTUME_0, "costume");
		// Composable fragments: "3x" and "/each" are glued to numbers elsewhere, so their leading
		// characters matter for layout.
		LANGUAGE_EN.AddText(ID_AUTO__X_0, "3x");
		LANGUAGE_EN.AddText(ID_AUTO__EACH_0, "/each");
		LANGUAGE_EN.AddText(ID_AUTO_WEAPON_0, "Weapon");
		LANGUAGE_EN.AddText(ID_AUTO_CAR_0, "Car");
		LANGUAGE_EN.AddText(ID_AUTO_QUIT_0, "quit");
		// Separator for x/y style counters.
		LANGUAGE_EN.AddText(ID_AUTO___1, "/");
		LANGUAGE_EN.AddText(ID_AUTO_ON_0, "on ");
		LANGUAGE_EN.AddText(ID_AUTO__FF_0, "0ff");
		// Lower-case quality words, with "QUALITY" as the heading.
		LANGUAGE_EN.AddText(ID_AUTO_LOW_0, "low");
		LANGUAGE_EN.AddText(ID_AUTO_MEDIUM_0, "medium");
		LANGUAGE_EN.AddText(ID_AUTO_HIGH_0, "high");
		LANGUAGE_EN.AddText(ID_AUTO_QUALITY_0, "QUALITY");
		// Stat and HUD prefixes. Those ending in ":" expect a value appended after them.
		LANGUAGE_EN.AddText(ID_AUTO_CASH__0, "cash:");
		LANGUAGE_EN.AddText(ID_AUTO_AMMO_0, "ammo");
		LANGUAGE_EN.AddText(ID_AUTO_START_0, "start");
		LANGUAGE_EN.AddText(ID_AUTO_SKIP_0, "skip");
		LANGUAGE_EN.AddText(ID_AUTO_OK_0, "ok");
		LANGUAGE_EN.AddText(ID_AUTO_YES_0, "yes");
		LANGUAGE_EN.AddText(ID_AUTO_NO_0, "no");
		// Main-menu and navigation labels. SPONSOR_0 is registered as "more games", so its name
		// does not describe its text.
		LANGUAGE_EN.AddText(ID_AUTO_SPONSOR_0, "more games");
		LANGUAGE_EN.AddText(ID_AUTO_CREDITS_0, "credits");
		LANGUAGE_EN.AddText(ID_AUTO_EXTRAS_0, "extras");
		LANGUAGE_EN.AddText(ID_AUTO_SAVE_0, "save");
		LANGUAGE_EN.AddText(ID_AUTO_BACK_0, "back");
		LANGUAGE_EN.AddText(ID_AUTO_NEXT_0, "next");
		// Two entries registered in the English table with free text rather than English UI
		// strings. The French block registers its own values under the same IDs.
		LANGUAGE_EN.AddText(ID_AUTO_NOM_0, "nom du personage");
		LANGUAGE_EN.AddText(ID_AUTO_PIS_0, "pis la ben cest les marde qui dit sa peut etre nimporte quoi. comme quand jetais jeune je portais une courge a la ceinture parce cetais la mode dans s'temps la ,voyez-vous");
		// Lower-case weapon stat labels. ID_AUTO_____1 holds "000" among them.
		LANGUAGE_EN.AddText(ID_AUTO_ACCURACY_0, "accuracy");
		LANGUAGE_EN.AddText(ID_AUTO_____1, "000");
		LANGUAGE_EN.AddText(ID_AUTO_RELOAD_0, "reload time");
		LANGUAGE_EN.AddText(ID_AUTO_MAGS_0, "mags size");
		LANGUAGE_EN.AddText(ID_AUTO_RATE_0, "rate of fire");
		LANGUAGE_EN.AddText(ID_AUTO_POWER_0, "power");
		// ID_AUTO_GO_0 holds the premium shop label. Its counterpart ID_AUTO_GO_1, registered a
		// few lines down, holds the standard shop label.
		LANGUAGE_EN.AddText(ID_AUTO_GO_0, "premium shop");
		// Digits 2 to 5. Digits 1 and 6 to 9 are registered below under ___7 to ___11.
		LANGUAGE_EN.AddText(ID_AUTO___2, "2");
		LANGUAGE_EN.AddText(ID_AUTO___3, "3");
		LANGUAGE_EN.AddText(ID_AUTO___4, "4");
		LANGUAGE_EN.AddText(ID_AUTO___5, "5");
		LANGUAGE_EN.AddText(ID_AUTO_COST__0, "Cost:");
		// Upper-case stat headings, parallel to the lower-case set. RELOAD_1 carries a trailing
		// space inside its string.
		LANGUAGE_EN.AddText(ID_AUTO_ACCURACY_1, "ACCURACY");
		LANGUAGE_EN.AddText(ID_AUTO_RELOAD_1, "RELOAD TIME ");
		LANGUAGE_EN.AddText(ID_AUTO_MAGS_1, "MAGS SIZE");
		LANGUAGE_EN.AddText(ID_AUTO_RATE_1, "RATE OF FIRE");
		LANGUAGE_EN.AddText(ID_AUTO_POWER_1, "POWER");
		LANGUAGE_EN.AddText(ID_AUTO___6, "-");
		// HP prefix and money bonus prefix, both expecting a value after the colon.
		LANGUAGE_EN.AddText(ID_AUTO_HP__0, "hp:");
		LANGUAGE_EN.AddText(ID_AUTO_MONEY_0, "money bonus:");
		LANGUAGE_EN.AddText(ID_AUTO_GO_1, "standard shop");
		// "00" stored under ID_AUTO____0, ahead of the numeral run.
		LANGUAGE_EN.AddText(ID_AUTO____0, "00");
		// Digits 1 and 6 to 9, completing the single digits begun with 2 to 5 above.
		LANGUAGE_EN.AddText(ID_AUTO___7, "1");
		LANGUAGE_EN.AddText(ID_AUTO___8, "6");
		LANGUAGE_EN.AddText(ID_AUTO___9, "7");
		LANGUAGE_EN.AddText(ID_AUTO___10, "8");
		LANGUAGE_EN.AddText(ID_AUTO___11, "9");
		// Numerals 10 to 50. ____k is registered as the number k + 9, so ____1 is "10", ____20 is
		// "29" and ____41 is "50".
		LANGUAGE_EN.AddText(ID_AUTO____1, "10");
		LANGUAGE_EN.AddText(ID_AUTO____2, "11");
		LANGUAGE_EN.AddText(ID_AUTO____3, "12");
		LANGUAGE_EN.AddText(ID_AUTO____4, "13");
		LANGUAGE_EN.AddText(ID_AUTO____5, "14");
		LANGUAGE_EN.AddText(ID_AUTO____6, "15");
		LANGUAGE_EN.AddText(ID_AUTO____7, "16");
		LANGUAGE_EN.AddText(ID_AUTO____8, "17");
		LANGUAGE_EN.AddText(ID_AUTO____9, "18");
		LANGUAGE_EN.AddText(ID_AUTO____10, "19");
		LANGUAGE_EN.AddText(ID_AUTO____11, "20");
		LANGUAGE_EN.AddText(ID_AUTO____12, "21");
		LANGUAGE_EN.AddText(ID_AUTO____13, "22");
		LANGUAGE_EN.AddText(ID_AUTO____14, "23");
		LANGUAGE_EN.AddText(ID_AUTO____15, "24");
		LANGUAGE_EN.AddText(ID_AUTO____16, "25");
		LANGUAGE_EN.AddText(ID_AUTO____17, "26");
		LANGUAGE_EN.AddText(ID_AUTO____18, "27");
		LANGUAGE_EN.AddText(ID_AUTO____19, "28");
		LANGUAGE_EN.AddText(ID_AUTO____20, "29");
		LANGUAGE_EN.AddText(ID_AUTO____21, "30");
		LANGUAGE_EN.AddText(ID_AUTO____22, "31");
		LANGUAGE_EN.AddText(ID_AUTO____23, "32");
		LANGUAGE_EN.AddText(ID_AUTO____24, "33");
		LANGUAGE_EN.AddText(ID_AUTO____25, "34");
		LANGUAGE_EN.AddText(ID_AUTO____26, "35");
		LANGUAGE_EN.AddText(ID_AUTO____27, "36");
		LANGUAGE_EN.AddText(ID_AUTO____28, "37");
		LANGUAGE_EN.AddText(ID_AUTO____29, "38");
		LANGUAGE_EN.AddText(ID_AUTO____30, "39");
		LANGUAGE_EN.AddText(ID_AUTO____31, "40");
		LANGUAGE_EN.AddText(ID_AUTO____32, "41");
		LANGUAGE_EN.AddText(ID_AUTO____33, "42");
		LANGUAGE_EN.AddText(ID_AUTO____34, "43");
		LANGUAGE_EN.AddText(ID_AUTO____35, "44");
		LANGUAGE_EN.AddText(ID_AUTO____36, "45");
		LANGUAGE_EN.AddText(ID_AUTO____37, "46");
		LANGUAGE_EN.AddText(ID_AUTO____38, "47");
		LANGUAGE_EN.AddText(ID_AUTO____39, "48");
		LANGUAGE_EN.AddText(ID_AUTO____40, "49");
		LANGUAGE_EN.AddText(ID_AUTO____41, "50");
		// Achievement body and name entries. In the English table they hold the same strings the
		// French block registers.
		LANGUAGE_EN.AddText(ID_AUTO_OUIN_0, "ouin bon ca c'est un achievement c'est quand meme long a ecrire parce ya des patente , des gugus et possiblement des truc");
		LANGUAGE_EN.AddText(ID_AUTO_LE_0, "Le nom de l'achievement");
		// Upper-case settings words. These IDs are separate from the lower-case low/medium/high
		// set and hold shorter text ("MED").
		LANGUAGE_EN.AddText(ID_AUTO_MED_0, "MED");
		LANGUAGE_EN.AddText(ID_AUTO_LOW_1, "LOW");
		LANGUAGE_EN.AddText(ID_AUTO_HIGH_1, "HIGH");
		LANGUAGE_EN.AddText(ID_AUTO_SOUND_0, "SOUND");
		LANGUAGE_EN.AddText(ID_AUTO_MUSIC_1, "MUSIC");
		// Exit and capitalized Yes/No, separate IDs from the lower-case yes_0/no_0.
		LANGUAGE_EN.AddText(ID_AUTO_EXIT_0, "Exit");
		LANGUAGE_EN.AddText(ID_AUTO_NO_1, "No");
		LANGUAGE_EN.AddText(ID_AUTO_YES_1, "Yes");
		// End-of-mission summary strings.
		LANGUAGE_EN.AddText(ID_AUTO_MISSION_1, "mission completed");
		LANGUAGE_EN.AddText(ID_AUTO_MAX_0, "max combo");
		LANGUAGE_EN.AddText(ID_AUTO_HEADSHOT_0, "headshot count");
		LANGUAGE_EN.AddText(ID_AUTO_YOUR_0, "your game has been saved");
		LANGUAGE_EN.AddText(ID_AUTO_MISSION_2, "mission failed");
		// Narration lines. The \n in the second and third lines forces a break before the second
		// sentence.
		LANGUAGE_EN.AddText(ID_AUTO_FRESH_0, "Fresh air, beautiful sun. Being a delivery man is great");
		LANGUAGE_EN.AddText(ID_AUTO_YOU_0, "You may encounter difficulty with the locals. \nBut I know how to negotiate with them !");
		LANGUAGE_EN.AddText(ID_AUTO_AND_0, "And at the end of the day a really big paycheck is my reward. \nMan, I love my job!");
		// Two short labels. The French block translates the second ("Partie") but not the first.
		LANGUAGE_EN.AddText(ID_AUTO_SA_0, "SA");
		LANGUAGE_EN.AddText(ID_AUTO_GAMES_0, "Games");
		// Prompt offering more cash.
		LANGUAGE_EN.AddText(ID_AUTO_WANT_MORE, "Want More ?");
		// Language-picker labels, written in their own language. The French block registers the
		// same two strings, so the picker reads the same whichever table is active.
		LANGUAGE_EN.AddText(ID_ENGLISH_TEXT, "ENGLISH");
		LANGUAGE_EN.AddText(ID_FRENCH_TEXT, "FRANCAIS");
		// Pause screen texts: title, abort and resume buttons, confirmation question and
		// lost-focus notice.
		LANGUAGE_EN.AddText(ID_TEXT_PAUSE, "Pause!");
		LANGUAGE_EN.AddText(ID_AUTO_ABORT_0, "abort");
		LANGUAGE_EN.AddText(ID_AUTO_RESUME_0, "resume");
		LANGUAGE_EN.AddText(ID_QUESTION_ABORT, "are you sure ?");
		LANGUAGE_EN.AddText(ID_TEXT_LOSTFOCUS, "Lost Focus !");
		// Purchase-screen texts: the support prompt, the best-value tag, the unlock-all offer and
		// the footnote marked with an asterisk.
		LANGUAGE_EN.AddText(ID_AUTO_SUPPORT_ELDEMEXSTUDIO, "You can directly get more cash and support Eldemex Studio !!");
		LANGUAGE_EN.AddText(ID_AUTO_BESTVALUE, "(Best Deal!)");
		LANGUAGE_EN.AddText(ID_AUTO_UNLOCK_EVERYTHING, "Unlock Everything !");
		LANGUAGE_EN.AddText(ID_SUPPORT_SMALLINDIE, "*Supporting A Small Indie Studio Makes You Cool.");
		// Settings and menu labels, also registered in the French block right after its popup
		// strings.
		LANGUAGE_EN.AddText(ID_AUTO_LANGUAGE, "Language");
		LANGUAGE_EN.AddText(ID_AUTO_JOIN_US, "Join Us");
		LANGUAGE_EN.AddText(ID_AUTO_SEMI_AUTO, "Semi-Auto");
		LANGUAGE_EN.AddText(ID_AUTO_GET_MORE_CASH, "get more cash");
		LANGUAGE_EN.AddText(ID_AUTO_NETWORK, "NETWORK");
	
		// French table. It covers the same ID fields as the English block, each given its own
		// string. A field missing from this block would have an entry only in LANGUAGE_EN. What
		// the base does for a missing French entry is not defined here.
		LANGUAGE_FR.AddText(ID_INAPP_SUCCESS, "Transaction Completée!");
		LANGUAGE_FR.AddText(ID_INAPP_FAILED, "Oups ! J'ai pas pu compléter ta transaction, es-tu connecté Internet ? ");
		LANGUAGE_FR.AddText(ID_MSG_ERASE_ALL, "êtes vous sûr de vouloir effacer tout votre progrès? (votre argent acheté vous sera rendu)");
		LANGUAGE_FR.AddText(ID_AUTO_TOUCH_HERE, "Tape dans cette zone pour viser et tirer!");
		LANGUAGE_FR.AddText(ID_AUTO_ERASE_ALL, "efface tout");
		LANGUAGE_FR.AddText(ID_AUTO_RELOAD, "Recharge");
		LANGUAGE_FR.AddText(ID_AUTO_COMING_SOON, "Bientot disponible!");
		LANGUAGE_FR.AddText(ID_AUTO_RATE_THIS_GAME, "Voter pour ce jeu");
		// The loading label is registered with the same English text in the French table. ON and
		// OFF use oui/non rather than on/off.
		LANGUAGE_FR.AddText(ID_AUTO_LOADING, "Loading...");
		LANGUAGE_FR.AddText(ID_AUTO_ON, "oui");
		LANGUAGE_FR.AddText(ID_AUTO_OFF, "non");
		
		LANGUAGE_FR.AddText(ID_RELOADING, "recharge...");
		LANGUAGE_FR.AddText(ID_POPUP_NO_ENOUGH_MONEY, "Tu n'as pas assez d'argent!");
		LANGUAGE_FR.AddText(ID_POPUP_NO_ENOUGH_MONEY_WANT_MORE, "Tu n'as pas assez d'argent! Est-ce que t'en veux plus?");
		// The French not-enough-diamonds text splits onto two lines with \n, where the English
		// text keeps one line.
		LANGUAGE_FR.AddText(ID_POPUP_NO_ENOUGH_DIAMONDS, "Tu n'as pas assez de delivery points\ncomplète des défis pour en obtenir plus!");
		LANGUAGE_FR.AddText(ID_POPUP_MISSION_LOCKED, "Cette mission n'est pas débloquée");
		LANGUAGE_FR.AddText(ID_ROLL_OVER_ACH, "Met la souris sur un achievements pour voir les détails");
		LANGUAGE_FR.AddText(ID_OWNED, "Déjà Acheté");
		LANGUAGE_FR.AddText(ID_MAXED, "Amélioration Maximum");
		// French word for English under ID_MSG, mirroring the English entry's word.
		LANGUAGE_FR.AddText(ID_MSG, "Anglais");
		LANGUAGE_FR.AddText(ID_CASH, "Argent");
		LANGUAGE_FR.AddText(ID_AMMO, "Munition");
		// French versions of the menu labels, placed here instead of at the end where the English
		// block has them. Position inside the method does not affect which ID they bind.
		LANGUAGE_FR.AddText(ID_AUTO_LANGUAGE, "Langage");
		LANGUAGE_FR.AddText(ID_AUTO_JOIN_US, "Nous Joindre");
		LANGUAGE_FR.AddText(ID_AUTO_SEMI_AUTO, "Semi-Auto");
		LANGUAGE_FR.AddText(ID_AUTO_GET_MORE_CASH, "Plus d'argent!");
		LANGUAGE_FR.AddText(ID_AUTO_NETWORK, "RÉSEAU");

		// Weapon names copied unchanged from the English block.
		LANGUAGE_FR.AddText(ID_SINGLE_GUN_1,"Red-226");
		LANGUAGE_FR.AddText(ID_SINGLE_GUN_2, "Bolt Action");
		LANGUAGE_FR.AddText(ID_SINGLE_GUN_3, "Sawed-Off");
		LANGUAGE_FR.AddText(ID_SINGLE_GUN_4, "Mak-11");
		LANGUAGE_FR.AddText(ID_SINGLE_GUN_5, "ShotGun");
		LANGUAGE_FR.AddText(ID_SINGLE_GUN_6, "Rifle-47");
		LANGUAGE_FR.AddText(ID_SINGLE_GUN_7, "Launcher 78");
		LANGUAGE_FR.AddText(ID_SINGLE_GUN_8, "Img-47");
		LANGUAGE_FR.AddText(ID_SINGLE_GUN_9, "Sniper");
		LANGUAGE_FR.AddText(ID_BIG_GUN_1, "50 Cal");
		LANGUAGE_FR.AddText(ID_BIG_GUN_2, "Gatling");
		LANGUAGE_FR.AddText(ID_BIG_GUN_3, "Auto Launcher");

		// French car and cargo names, keeping the same suffix-minus-one numbering: CAR_2 becomes
		// "Voiture1".
		LANGUAGE_FR.AddText(ID_CAR_2, "Voiture1");
		LANGUAGE_FR.AddText(ID_CAR_3, "Voiture2");
		LANGUAGE_FR.AddText(ID_CAR_4, "Voiture3");
		LANGUAGE_FR.AddText(ID_CAR_5, "Voiture Ultime");
		LANGUAGE_FR.AddText(ID_CARGO_2, "Petit Cargo");
		LANGUAGE_FR.AddText(ID_CARGO_3, "Large Cargo");
		LANGUAGE_FR.AddText(ID_CARGO_4, "Gros Cargo");
		LANGUAGE_FR.AddText(ID_CARGO_5, "Cargo Ultime");

		// Costume names identical to the English block.
		LANGUAGE_FR.AddText(ID_COSTUME_1, "DEATH RIDER");
		LANGUAGE_FR.AddText(ID_COSTUME_2, "S.W.A.T.");
		LANGUAGE_FR.AddText(ID_COSTUME_3, "CYBORG");
		LANGUAGE_FR.AddText(ID_COSTUME_4, "REDNECK");
		LANGUAGE_FR.AddText(ID_COSTUME_5, "ROAD WARRIOR");
		LANGUAGE_FR.AddText(ID_COSTUME_6, "SPEC OPS");
		LANGUAGE_FR.AddText(ID_COSTUME_7, "PUNK");
		LANGUAGE_FR.AddText(ID_COSTUME_8, "NED KELLY");
		LANGUAGE_FR.AddText(ID_COSTUME_9, "MERC.");
		LANGUAGE_FR.AddText(ID_COSTUME_10, "STANDARD");

		// French trophy titles 1 to 30, paired by suffix with the descriptions below.
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_1, "Acheteur Débutant");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_2, "Débutant du déguisement");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_3, "Maître du déguisement");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_4, "Tu dois tous les avoir!");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_5, "Génial une fois");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_6, "Génial au maximum!");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_7, "Maniaque de voiture");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_8, "Maniaque du transport");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_9, "Débutant DeliveryMan");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_10, "Vétéran DeliveryMan");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_11, "Expert DeliveryMan");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_12, "Maître DeliveryMan");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_13, "Légendaire DeliveryMan");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_14, "Éclaboussure De Sang");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_15, "Rivière De Sang");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_16, "Lac De Sang");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_17, "Mer De Sang");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_18, "Ocean De Sang !!");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_19, "Débutant des rangs combo");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_20, "Vétéran des rangs combo");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_21, "Maître des rangs combo");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_22, "Débutant des rangs Tir à la tête");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_23, "Vétéran des rangs Tir à la tête");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_24, "Maître des rangs Tir à la tête");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_25, "Maître des rangs");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_26, "Débutant des enchaînement");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_27, "Vétéran des enchaînement");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_28, "Enchaîneur de première");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_29, "Enchaîneur légendaire");
		LANGUAGE_FR.AddText(ID_TROPHY_TITLE_30, "Enchaîneur Divin");

		// French trophy descriptions. Descriptions 7 and 8 speak of buying every car and every
		// cargo, while the English texts speak of upgrades. Each language's string is taken as
		// written.
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_1, "Achète Quelque-chose");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_2, "Achète un nouveau costume");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_3, "Achète 5 nouveau costumes");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_4, "Achète tous les armes");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_5, "Améliore une arme");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_6, "Améliore une arme jusqu'au maximum");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_7, "Achète toutes les voitures");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_8, "Achète toutes les cargos");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_9, "Complète le niveau 10");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_10, "Complète le niveau 20");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_11, "Complète le niveau 30");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_12, "Complète le niveau 40");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_13, "Complète le jeu");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_14, "Tue 100 Ennemies");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_15, "Tue 500 Ennemies");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_16, "Tue 1000 Ennemies");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_17, "Tue 1500 Ennemies");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_18, "Tue 2500 Ennemies");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_19, "Obtient 10 rangs de Combo");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_20, "Obtient 25 rangs de Combo");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_21, "Obtient tout les rangs de Combo");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_22, "Obtient 10 rangs de Tir à la tête");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_23, "Obtient 25 rangs de Tir à la tête");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_24, "Obtient tout les rangs de Tir à la tête");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_25, "Obtient tout les rangs");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_26, "Obtient x5 de combo");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_27, "Obtient x10 de combo");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_28, "Obtient x15 de combo");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_29, "Obtient x20 de combo");
		LANGUAGE_FR.AddText(ID_TROPHY_DESC_30, "Obtient x25 de combo");

		// French opening dialog, same five IDs and order as the English block.
		LANGUAGE_FR.AddText(ID_DIALOG_INTRO_1, "Nous devons livrer ce cargo de nourriture aux pauvres.");
		LANGUAGE_FR.AddText(ID_DIALOG_INTRO_2, "et par nourriture, j'entend des armes.");
		LANGUAGE_FR.AddText(ID_DIALOG_INTRO_3, "et par pauvres, j'entend les riches.");
		LANGUAGE_FR.AddText(ID_DIALOG_INTRO_4, "Donc, tu n'as qu'à tirer sur les méchants en cliquant sur eux, pas trop difficile ?");
		LANGUAGE_FR.AddText(ID_DIALOG_INTRO_5, "Assez parler, allons faire de l'argent !!!");
		// French speaker names. The hero name stays in English, and the boss names are translated.
		LANGUAGE_FR.AddText(ID_DIALOG_PERSO_HERO, "Delivery man");
		LANGUAGE_FR.AddText(ID_DIALOG_PERSO_BOSS1, "Bob le robot");
		LANGUAGE_FR.AddText(ID_DIALOG_PERSO_BOSS2, "Mike la moto (c'est beau non ?)");
		LANGUAGE_FR.AddText(ID_DIALOG_PERSO_BOSS3, "Bob le robot...(encore)");
		LANGUAGE_FR.AddText(ID_DIALOG_PERSO_BOSS4, "Lord humoongos");
		LANGUAGE_FR.AddText(ID_DIALOG_PERSO_BOSS5, "Super helico 2000");
		LANGUAGE_FR.AddText(ID_DIALOG_PERSO_BOSS6, "Bob le robot v2.0");
		// French boss exchanges under the same INTRO and END IDs. The ellipsis-only lines for boss
		// 5 are identical to the English ones.
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS1_INTRO_1, "hey, le gros robot !");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS1_INTRO_2, "heyyy, je suis pas gros............ j'ai des gros os !............. je vais te montrer ce que respect veux dire, ti-gars !!!");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS1_INTRO_3, "amène toi, gros tas.");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS1_END_1, "heeeeee... t'es un peu plus fort que je ne le pensais....... je serai de retour bientot avec plus de........ force !!!");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS1_END_2, "Salut monsieur le robot émotionnel...................... gros tas.");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS2_INTRO_1, "donc, tu as tué tous mes hommes. Je vais te tuer moi-même.");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS2_INTRO_2, "dans tes rêves connard.");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS3_INTRO_1, "C'est encore moi !!! j'ai appris le karaté depuis la dernière fois. maintenant je vais t'écraser.");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS3_INTRO_2, "Tu aurais dû travailler sur ton cardio, tas de graisse!");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS3_END_1, "Enfoirée !!!! je reviendrai !!!!!!!!!!!");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS3_END_2, "à plus gros lard ..........");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS4_INTRO_1, "Il y a eu trop de soufrance, trop de violence, partez et donnez moi votre gas et je vous donnerai le drois de passage au travers des décharges, partez et ce sera la fin de cette horreur.");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS4_INTRO_2, "De quoi est-ce que tu parle???");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS4_INTRO_3, "Va t'en, fais juste partir !");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS5_INTRO_1, ".....................");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS5_INTRO_2, "ohhhh cool, tu ne peux pas parler, et bien, t'es mieux que tes autres amis.");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS5_END_1, ".....................");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS5_END_2, "bip bip bip... 1-0-1-1-1-0-0-0.....  hahahah !");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS6_INTRO_1, "aimes-tu ma nouvelle armure ?!");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS6_INTRO_2, "ouaiissss.... pas trop certain pour la couleur ... tu semble encore plus gros. ahah !");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS6_END_1, "ARRRRRRRRRRGHHHHHH !!!! PS: Je m'en vais pour de bon.... juré.");
		LANGUAGE_FR.AddText(ID_DIALOG_BOSS6_END_2, "Bon j'espère que c'est enfin fini.");
		// French resume hint, currency symbol and credits. The personal names match the English
		// block exactly.
		LANGUAGE_FR.AddText(ID_AUTO__CLICK_0, "(Cliquez dans l'écran pour résumer)");
		LANGUAGE_FR.AddText(ID_AUTO___0, "$");
		LANGUAGE_FR.AddText(ID_AUTO_PROGRAMMING_0, "Programmation");
		LANGUAGE_FR.AddText(ID_AUTO_SIMON_0, "Jordan Tremblay");
		LANGUAGE_FR.AddText(ID_AUTO__TIENNE_0, "Louis Caron");
		LANGUAGE_FR.AddText(ID_AUTO_ART_0, "Art & Visuel");
		LANGUAGE_FR.AddText(ID_AUTO__TIENNE_1, "Paul Gagnon");
		LANGUAGE_FR.AddText(ID_AUTO_DIRECTOR_0, "Directeur");
		LANGUAGE_FR.AddText(ID_AUTO_MUSIC_0, "Musique & SFX");
		// French music credit, keeping the same \n layout as the English string so both render
		// with the same line structure.
		LANGUAGE_FR.AddText(ID_AUTO_____0, "Musique disponible sur shockwavesound.com\n\nTide King, Surfari,\nFlaming Flares, Playing With Fire\npar: Hugo Stein\n\nRace Car par: Owen Carter");
		LANGUAGE_FR.AddText(ID_AUTO_GAME_0, "Game Design");
		LANGUAGE_FR.AddText(ID_AUTO_TESTERS_0, "Testeurs");
		LANGUAGE_FR.AddText(ID_AUTO_ELDEMEX_0, "Eldemex Team");
		LANGUAGE_FR.AddText(ID_AUTO_POWERED_0, "Powered By");
		LANGUAGE_FR.AddText(ID_AUTO_SPONSORS_0, "Sponsors");
		// French shop verbs and fragments. "3x", "x" and "/" are the same as in English because
		// they are symbols rather than words.
		LANGUAGE_FR.AddText(ID_AUTO_UPGRADE_0, "amélioration");
		LANGUAGE_FR.AddText(ID_AUTO_BUY_0, "achète");
		LANGUAGE_FR.AddText(ID_AUTO_EQUIP_0, "équiper 1");
		LANGUAGE_FR.AddText(ID_AUTO_EQUIP_1, "équiper");
		LANGUAGE_FR.AddText(ID_AUTO_EQUIP_2, "équiper 2");
		LANGUAGE_FR.AddText(ID_AUTO_X_0, "x");
		LANGUAGE_FR.AddText(ID_AUTO_ACHIEVEMENTS_0, "défis");
		LANGUAGE_FR.AddText(ID_AUTO_MISSION_0, "mission");
		LANGUAGE_FR.AddText(ID_AUTO_COSTUME_0, "costume");
		LANGUAGE_FR.AddText(ID_AUTO__X_0, "3x");
		LANGUAGE_FR.AddText(ID_AUTO__EACH_0, "/chaque");
		LANGUAGE_FR.AddText(ID_AUTO_WEAPON_0, "arme");
		LANGUAGE_FR.AddText(ID_AUTO_CAR_0, "voiture");
		LANGUAGE_FR.AddText(ID_AUTO_QUIT_0, "exit");
		LANGUAGE_FR.AddText(ID_AUTO___1, "/");
		LANGUAGE_FR.AddText(ID_AUTO_ON_0, "on ");
		LANGUAGE_FR.AddText(ID_AUTO__FF_0, "0ff");
		// French quality words and HUD prefixes. The ON_0 entry keeps its trailing space, as in
		// English.
		LANGUAGE_FR.AddText(ID_AUTO_LOW_0, "bas");
		LANGUAGE_FR.AddText(ID_AUTO_MEDIUM_0, "medium");
		LANGUAGE_FR.AddText(ID_AUTO_HIGH_0, "haut");
		LANGUAGE_FR.AddText(ID_AUTO_QUALITY_0, "QUALITÉ");
		LANGUAGE_FR.AddText(ID_AUTO_CASH__0, "Argent:");
		LANGUAGE_FR.AddText(ID_AUTO_AMMO_0, "Munition");
		LANGUAGE_FR.AddText(ID_AUTO_START_0, "début");
		LANGUAGE_FR.AddText(ID_AUTO_SKIP_0, "continuer");
		LANGUAGE_FR.AddText(ID_AUTO_OK_0, "ok");
		LANGUAGE_FR.AddText(ID_AUTO_YES_0, "oui");
		LANGUAGE_FR.AddText(ID_AUTO_NO_0, "non");
		// French menu and navigation labels, under the same IDs as their English counterparts.
		LANGUAGE_FR.AddText(ID_AUTO_SPONSOR_0, "plus de jeux");
		LANGUAGE_FR.AddText(ID_AUTO_CREDITS_0, "crédits");
		LANGUAGE_FR.AddText(ID_AUTO_EXTRAS_0, "extras");
		LANGUAGE_FR.AddText(ID_AUTO_SAVE_0, "sauvegarde");
		LANGUAGE_FR.AddText(ID_AUTO_BACK_0, "retour");
		LANGUAGE_FR.AddText(ID_AUTO_NEXT_0, "prochain");
		// The character-name placeholder is the same in both tables.
		LANGUAGE_FR.AddText(ID_AUTO_NOM_0, "nom du personage");
		LANGUAGE_FR.AddText(ID_AUTO_PIS_0, string.Empty);
		// French stat labels. The lower-case MAGS_0 is "magazine", and the upper-case MAGS_1 below
		// is "MUNITION".
		LANGUAGE_FR.AddText(ID_AUTO_ACCURACY_0, "précision");
		LANGUAGE_FR.AddText(ID_AUTO_____1, "000");
		LANGUAGE_FR.AddText(ID_AUTO_RELOAD_0, "recharge");
		LANGUAGE_FR.AddText(ID_AUTO_MAGS_0, "magazine");
		LANGUAGE_FR.AddText(ID_AUTO_RATE_0, "cadence de tir");
		LANGUAGE_FR.AddText(ID_AUTO_POWER_0, "force");
		// French premium shop label under ID_AUTO_GO_0, and digits 2 to 5.
		LANGUAGE_FR.AddText(ID_AUTO_GO_0, "magasin premium");
		LANGUAGE_FR.AddText(ID_AUTO___2, "2");
		LANGUAGE_FR.AddText(ID_AUTO___3, "3");
		LANGUAGE_FR.AddText(ID_AUTO___4, "4");
		LANGUAGE_FR.AddText(ID_AUTO___5, "5");
		// French cost prefix and upper-case stat headings. RECHARGE keeps the trailing space that
		// its English counterpart has.
		LANGUAGE_FR.AddText(ID_AUTO_COST__0, "Coût:");
		LANGUAGE_FR.AddText(ID_AUTO_ACCURACY_1, "PRÉCISION");
		LANGUAGE_FR.AddText(ID_AUTO_RELOAD_1, "RECHARGE ");
		LANGUAGE_FR.AddText(ID_AUTO_MAGS_1, "MUNITION");
		LANGUAGE_FR.AddText(ID_AUTO_RATE_1, "CADENCE DE TIR");
		LANGUAGE_FR.AddText(ID_AUTO_POWER_1, "FORCE");
		LANGUAGE_FR.AddText(ID_AUTO___6, "-");
		// French HP and money bonus prefixes and the standard shop label, each expecting a value
		// or context after it.
		LANGUAGE_FR.AddText(ID_AUTO_HP__0, "vie :");
		LANGUAGE_FR.AddText(ID_AUTO_MONEY_0, "bonus d'argent:");
		LANGUAGE_FR.AddText(ID_AUTO_GO_1, "magasin standart");
		// "00" and the single digits 1 and 6 to 9, identical to the English table.
		LANGUAGE_FR.AddText(ID_AUTO____0, "00");
		LANGUAGE_FR.AddText(ID_AUTO___7, "1");
		LANGUAGE_FR.AddText(ID_AUTO___8, "6");
		LANGUAGE_FR.AddText(ID_AUTO___9, "7");
		LANGUAGE_FR.AddText(ID_AUTO___10, "8");
		LANGUAGE_FR.AddText(ID_AUTO___11, "9");
		// Numerals 10 to 50, following the same suffix-plus-9 rule as the English run: ____12 is
		// "21".
		LANGUAGE_FR.AddText(ID_AUTO____1, "10");
		LANGUAGE_FR.AddText(ID_AUTO____2, "11");
		LANGUAGE_FR.AddText(ID_AUTO____3, "12");
		LANGUAGE_FR.AddText(ID_AUTO____4, "13");
		LANGUAGE_FR.AddText(ID_AUTO____5, "14");
		LANGUAGE_FR.AddText(ID_AUTO____6, "15");
		LANGUAGE_FR.AddText(ID_AUTO____7, "16");
		LANGUAGE_FR.AddText(ID_AUTO____8, "17");
		LANGUAGE_FR.AddText(ID_AUTO____9, "18");
		LANGUAGE_FR.AddText(ID_AUTO____10, "19");
		LANGUAGE_FR.AddText(ID_AUTO____11, "20");
		LANGUAGE_FR.AddText(ID_AUTO____12, "21");
		LANGUAGE_FR.AddText(ID_AUTO____13, "22");
		LANGUAGE_FR.AddText(ID_AUTO____14, "23");
		LANGUAGE_FR.AddText(ID_AUTO____15, "24");
		LANGUAGE_FR.AddText(ID_AUTO____16, "25");
		LANGUAGE_FR.AddText(ID_AUTO____17, "26");
		LANGUAGE_FR.AddText(ID_AUTO____18, "27");
		LANGUAGE_FR.AddText(ID_AUTO____19, "28");
		LANGUAGE_FR.AddText(ID_AUTO____20, "29");
		LANGUAGE_FR.AddText(ID_AUTO____21, "30");
		LANGUAGE_FR.AddText(ID_AUTO____22, "31");
		LANGUAGE_FR.AddText(ID_AUTO____23, "32");
		LANGUAGE_FR.AddText(ID_AUTO____24, "33");
		LANGUAGE_FR.AddText(ID_AUTO____25, "34");
		LANGUAGE_FR.AddText(ID_AUTO____26, "35");
		LANGUAGE_FR.AddText(ID_AUTO____27, "36");
		LANGUAGE_FR.AddText(ID_AUTO____28, "37");
		LANGUAGE_FR.AddText(ID_AUTO____29, "38");
		LANGUAGE_FR.AddText(ID_AUTO____30, "39");
		LANGUAGE_FR.AddText(ID_AUTO____31, "40");
		LANGUAGE_FR.AddText(ID_AUTO____32, "41");
		LANGUAGE_FR.AddText(ID_AUTO____33, "42");
		LANGUAGE_FR.AddText(ID_AUTO____34, "43");
		LANGUAGE_FR.AddText(ID_AUTO____35, "44");
		LANGUAGE_FR.AddText(ID_AUTO____36, "45");
		LANGUAGE_FR.AddText(ID_AUTO____37, "46");
		LANGUAGE_FR.AddText(ID_AUTO____38, "47");
		LANGUAGE_FR.AddText(ID_AUTO____39, "48");
		LANGUAGE_FR.AddText(ID_AUTO____40, "49");
		LANGUAGE_FR.AddText(ID_AUTO____41, "50");
		// Achievement body and name entries, the same strings as in the English block.
		LANGUAGE_FR.AddText(ID_AUTO_OUIN_0, "ouin bon ca c'est un achievement c'est quand meme long a ecrire parce ya des patente , des gugus et possiblement des truc");
		LANGUAGE_FR.AddText(ID_AUTO_LE_0, "Le nom de l'achievement");
		// French upper-case settings words, Exit, and capitalized Oui/Non.
		LANGUAGE_FR.AddText(ID_AUTO_MED_0, "MED");
		LANGUAGE_FR.AddText(ID_AUTO_LOW_1, "BAS");
		LANGUAGE_FR.AddText(ID_AUTO_HIGH_1, "HAUT");
		LANGUAGE_FR.AddText(ID_AUTO_SOUND_0, "SON");
		LANGUAGE_FR.AddText(ID_AUTO_MUSIC_1, "MUSIQUE");
		LANGUAGE_FR.AddText(ID_AUTO_EXIT_0, "Exit");
		LANGUAGE_FR.AddText(ID_AUTO_NO_1, "Non");
		LANGUAGE_FR.AddText(ID_AUTO_YES_1, "Oui");
		// French end-of-mission summary strings.
		LANGUAGE_FR.AddText(ID_AUTO_MISSION_1, "mission complété");
		LANGUAGE_FR.AddText(ID_AUTO_MAX_0, "combo maximum");
		LANGUAGE_FR.AddText(ID_AUTO_HEADSHOT_0, "tir à la tête");
		LANGUAGE_FR.AddText(ID_AUTO_YOUR_0, "ta partie a été sauvegardée");
		LANGUAGE_FR.AddText(ID_AUTO_MISSION_2, "mission échoué");
		// French narration lines. The third one adds a space after its \n that the English line
		// does not have, so its second line starts indented by one space.
		LANGUAGE_FR.AddText(ID_AUTO_FRESH_0, "De l'air frais, un soleil magnifique. Être un livreur c'est génial.");
		LANGUAGE_FR.AddText(ID_AUTO_YOU_0, "On pourrait rencontrer quelques difficultées avec les habitants. \nmais je sais comment négocier avec eux !");
		LANGUAGE_FR.AddText(ID_AUTO_AND_0, "Et à la fin de la journée ma récompense est un énorme chèque de paye. \n J'aime mon travail !");
		// The first label is kept as is; ID_AUTO_GAMES_0 becomes "Partie".
		LANGUAGE_FR.AddText(ID_AUTO_SA_0, "SA");
		LANGUAGE_FR.AddText(ID_AUTO_GAMES_0, "Partie");
		// French purchase prompt and language-picker labels. The two language names are identical
		// to the English block.
		LANGUAGE_FR.AddText(ID_AUTO_WANT_MORE, "T'en veux plus ?");
		LANGUAGE_FR.AddText(ID_ENGLISH_TEXT, "ENGLISH");
		LANGUAGE_FR.AddText(ID_FRENCH_TEXT, "FRANCAIS");
		// French pause-screen texts under the same IDs as the English set.
		LANGUAGE_FR.AddText(ID_TEXT_PAUSE, "Pause!");
		LANGUAGE_FR.AddText(ID_AUTO_ABORT_0, "quitter");
		LANGUAGE_FR.AddText(ID_AUTO_RESUME_0, "reprendre");
		LANGUAGE_FR.AddText(ID_QUESTION_ABORT, "êtes-vous certain ?");
		LANGUAGE_FR.AddText(ID_TEXT_LOSTFOCUS, "Perdu Le Focus !");
		// French purchase-screen texts, the last entries registered. Nothing runs after them, so
		// the tables are complete once this method returns.
		LANGUAGE_FR.AddText(ID_AUTO_SUPPORT_ELDEMEXSTUDIO, "Vous pouvez acheter de l'argent et supporter Eldemex Studio !!");
		LANGUAGE_FR.AddText(ID_AUTO_BESTVALUE, "(Meilleur Valeure!)");
		LANGUAGE_FR.AddText(ID_AUTO_UNLOCK_EVERYTHING, "Débloque tout !");
		LANGUAGE_FR.AddText(ID_SUPPORT_SMALLINDIE, "*Encourager un petit studio indépendant c'est cool!");
	}
}
