/*
 * Builds the game's fixed set of scripted dialogs as static MetaDialog objects. Each dialog starts
 * empty, and its lines are prepared as private static MetaSentence fields from text ids and
 * speaker codes when the class is first touched. Init then hands those sentences to their dialogs.
 * Other code reads the public DIALOG_* fields, so Init has to run before those dialogs are used,
 * or they hold none of the sentences added here. The class keeps no instance state.
 */
using Boo.Lang;
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MetaDialogEnum
{
    /// <summary>
    /// Has nothing to set, because all data lives in static fields, so no instance is needed to use
    /// this class.
    /// </summary>
    public MetaDialogEnum()
    {
    }

    /// <summary>
    /// Each public DIALOG_* field is created empty by its initializer and only receives sentences
    /// in Init. The fields are not readonly, so code that reassigns one replaces the instance Init
    /// filled.
    /// </summary>
    [NonSerialized]
    public static MetaDialog DIALOG_INTRO1 = new MetaDialog();

    [NonSerialized]
    public static MetaDialog DIALOG_BOSS1_INTRO = new MetaDialog();

    [NonSerialized]
    public static MetaDialog DIALOG_BOSS1_END = new MetaDialog();

    [NonSerialized]
    public static MetaDialog DIALOG_BOSS2_INTRO = new MetaDialog();

    [NonSerialized]
    public static MetaDialog DIALOG_BOSS3_INTRO = new MetaDialog();

    [NonSerialized]
    public static MetaDialog DIALOG_BOSS3_END = new MetaDialog();

    [NonSerialized]
    public static MetaDialog DIALOG_BOSS4_INTRO = new MetaDialog();

    [NonSerialized]
    public static MetaDialog DIALOG_BOSS5_INTRO = new MetaDialog();

    [NonSerialized]
    public static MetaDialog DIALOG_BOSS5_END = new MetaDialog();

    [NonSerialized]
    public static MetaDialog DIALOG_BOSS6_INTRO = new MetaDialog();

    [NonSerialized]
    public static MetaDialog DIALOG_BOSS6_END = new MetaDialog();

    /// <summary>
    /// The intro sentences use the single-argument constructor. It leaves perso1 at -1 and makes
    /// perso2, the hero, the talking side, so each intro sentence shows the hero's name as its
    /// title. Text ids are read from DM_TextFactory when this class initializes, and those int
    /// values are copied into the sentences at that moment.
    /// </summary>
    [NonSerialized]
    private static MetaSentence SENTENCE_INTRO_1 = new MetaSentence(DM_TextFactory.ID_DIALOG_INTRO_1);

    [NonSerialized]
    private static MetaSentence SENTENCE_INTRO_2 = new MetaSentence(DM_TextFactory.ID_DIALOG_INTRO_2);

    [NonSerialized]
    private static MetaSentence SENTENCE_INTRO_3 = new MetaSentence(DM_TextFactory.ID_DIALOG_INTRO_3);

    [NonSerialized]
    private static MetaSentence SENTENCE_INTRO_4 = new MetaSentence(DM_TextFactory.ID_DIALOG_INTRO_4);

    [NonSerialized]
    private static MetaSentence SENTENCE_INTRO_5 = new MetaSentence(DM_TextFactory.ID_DIALOG_INTRO_5);

    /// <summary>
    /// Boss sentences name the boss as perso1 and the hero as perso2. The literal true or false
    /// binds to the overload taking object, is boxed, and is unboxed back to a bool there. True
    /// means perso2 (the hero) speaks and false means the boss speaks, which decides the title
    /// given by titleTxtId. Reading MetaSentence.PERSO_* here runs MetaSentence's static
    /// initializers first, so these are the values assigned there.
    /// </summary>
    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS1_INTRO_1 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS1_INTRO_1, MetaSentence.PERSO_BOSS1, MetaSentence.PERSO_HERO, true);

    /// <summary>
    /// Speakers alternate within a dialog: BOSS1_INTRO goes hero, boss, hero, and BOSS1_END goes
    /// boss, hero.
    /// </summary>
    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS1_INTRO_2 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS1_INTRO_2, MetaSentence.PERSO_BOSS1, MetaSentence.PERSO_HERO, false);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS1_INTRO_3 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS1_INTRO_3, MetaSentence.PERSO_BOSS1, MetaSentence.PERSO_HERO, true);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS1_END_1 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS1_END_1, MetaSentence.PERSO_BOSS1, MetaSentence.PERSO_HERO, false);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS1_END_2 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS1_END_2, MetaSentence.PERSO_BOSS1, MetaSentence.PERSO_HERO, true);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS2_INTRO_1 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS2_INTRO_1, MetaSentence.PERSO_BOSS2, MetaSentence.PERSO_HERO, false);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS2_INTRO_2 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS2_INTRO_2, MetaSentence.PERSO_BOSS2, MetaSentence.PERSO_HERO, true);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS3_INTRO_1 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS3_INTRO_1, MetaSentence.PERSO_BOSS3, MetaSentence.PERSO_HERO, false);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS3_INTRO_2 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS3_INTRO_2, MetaSentence.PERSO_BOSS3, MetaSentence.PERSO_HERO, true);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS3_END_1 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS3_END_1, MetaSentence.PERSO_BOSS3, MetaSentence.PERSO_HERO, false);

    /// <summary>
    /// Unlike the other pairs, both BOSS3_END sentences are spoken by the boss.
    /// </summary>
    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS3_END_2 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS3_END_2, MetaSentence.PERSO_BOSS3, MetaSentence.PERSO_HERO, false);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS4_INTRO_1 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS4_INTRO_1, MetaSentence.PERSO_BOSS4, MetaSentence.PERSO_HERO, false);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS4_INTRO_2 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS4_INTRO_2, MetaSentence.PERSO_BOSS4, MetaSentence.PERSO_HERO, true);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS4_INTRO_3 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS4_INTRO_3, MetaSentence.PERSO_BOSS4, MetaSentence.PERSO_HERO, false);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS5_INTRO_1 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS5_INTRO_1, MetaSentence.PERSO_BOSS5, MetaSentence.PERSO_HERO, false);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS5_INTRO_2 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS5_INTRO_2, MetaSentence.PERSO_BOSS5, MetaSentence.PERSO_HERO, true);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS5_END_1 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS5_END_1, MetaSentence.PERSO_BOSS5, MetaSentence.PERSO_HERO, false);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS5_END_2 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS5_END_2, MetaSentence.PERSO_BOSS5, MetaSentence.PERSO_HERO, true);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS6_INTRO_1 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS6_INTRO_1, MetaSentence.PERSO_BOSS6, MetaSentence.PERSO_HERO, false);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS6_INTRO_2 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS6_INTRO_2, MetaSentence.PERSO_BOSS6, MetaSentence.PERSO_HERO, true);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS6_END_1 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS6_END_1, MetaSentence.PERSO_BOSS6, MetaSentence.PERSO_HERO, false);

    [NonSerialized]
    private static MetaSentence SENTENCE_BOSS6_END_2 = new MetaSentence(DM_TextFactory.ID_DIALOG_BOSS6_END_2, MetaSentence.PERSO_BOSS6, MetaSentence.PERSO_HERO, true);

    /// <summary>
    /// Passes each prepared sentence to its dialog's AddSentence, in the order shown. Eleven
    /// dialogs receive twenty-seven sentences in all: five for the intro, three each for
    /// BOSS1_INTRO and BOSS4_INTRO, and two for every other dialog.
    /// </summary>
    public static void Init()
    {
        // Intro dialog: INTRO_1 through INTRO_5, all titled with the hero's name.
        MetaDialogEnum.DIALOG_INTRO1.AddSentence(MetaDialogEnum.SENTENCE_INTRO_1);
        MetaDialogEnum.DIALOG_INTRO1.AddSentence(MetaDialogEnum.SENTENCE_INTRO_2);
        MetaDialogEnum.DIALOG_INTRO1.AddSentence(MetaDialogEnum.SENTENCE_INTRO_3);
        MetaDialogEnum.DIALOG_INTRO1.AddSentence(MetaDialogEnum.SENTENCE_INTRO_4);
        MetaDialogEnum.DIALOG_INTRO1.AddSentence(MetaDialogEnum.SENTENCE_INTRO_5);
        // Sentence and dialog names pair up one to one, so BOSS1_INTRO_n sentences go only to
        // DIALOG_BOSS1_INTRO.
        MetaDialogEnum.DIALOG_BOSS1_INTRO.AddSentence(MetaDialogEnum.SENTENCE_BOSS1_INTRO_1);
        MetaDialogEnum.DIALOG_BOSS1_INTRO.AddSentence(MetaDialogEnum.SENTENCE_BOSS1_INTRO_2);
        MetaDialogEnum.DIALOG_BOSS1_INTRO.AddSentence(MetaDialogEnum.SENTENCE_BOSS1_INTRO_3);
        MetaDialogEnum.DIALOG_BOSS1_END.AddSentence(MetaDialogEnum.SENTENCE_BOSS1_END_1);
        MetaDialogEnum.DIALOG_BOSS1_END.AddSentence(MetaDialogEnum.SENTENCE_BOSS1_END_2);
        // Bosses 2 and 4 get only intro dialogs, while bosses 1, 3, 5 and 6 get both an intro and
        // an end.
        MetaDialogEnum.DIALOG_BOSS2_INTRO.AddSentence(MetaDialogEnum.SENTENCE_BOSS2_INTRO_1);
        MetaDialogEnum.DIALOG_BOSS2_INTRO.AddSentence(MetaDialogEnum.SENTENCE_BOSS2_INTRO_2);
        MetaDialogEnum.DIALOG_BOSS3_INTRO.AddSentence(MetaDialogEnum.SENTENCE_BOSS3_INTRO_1);
        MetaDialogEnum.DIALOG_BOSS3_INTRO.AddSentence(MetaDialogEnum.SENTENCE_BOSS3_INTRO_2);
        MetaDialogEnum.DIALOG_BOSS3_END.AddSentence(MetaDialogEnum.SENTENCE_BOSS3_END_1);
        MetaDialogEnum.DIALOG_BOSS3_END.AddSentence(MetaDialogEnum.SENTENCE_BOSS3_END_2);
        MetaDialogEnum.DIALOG_BOSS4_INTRO.AddSentence(MetaDialogEnum.SENTENCE_BOSS4_INTRO_1);
        MetaDialogEnum.DIALOG_BOSS4_INTRO.AddSentence(MetaDialogEnum.SENTENCE_BOSS4_INTRO_2);
        MetaDialogEnum.DIALOG_BOSS4_INTRO.AddSentence(MetaDialogEnum.SENTENCE_BOSS4_INTRO_3);
        MetaDialogEnum.DIALOG_BOSS5_INTRO.AddSentence(MetaDialogEnum.SENTENCE_BOSS5_INTRO_1);
        MetaDialogEnum.DIALOG_BOSS5_INTRO.AddSentence(MetaDialogEnum.SENTENCE_BOSS5_INTRO_2);
        MetaDialogEnum.DIALOG_BOSS5_END.AddSentence(MetaDialogEnum.SENTENCE_BOSS5_END_1);
        MetaDialogEnum.DIALOG_BOSS5_END.AddSentence(MetaDialogEnum.SENTENCE_BOSS5_END_2);
        MetaDialogEnum.DIALOG_BOSS6_INTRO.AddSentence(MetaDialogEnum.SENTENCE_BOSS6_INTRO_1);
        MetaDialogEnum.DIALOG_BOSS6_INTRO.AddSentence(MetaDialogEnum.SENTENCE_BOSS6_INTRO_2);
        // Adding a dialog needs a DIALOG_ field, its MetaSentence fields, and matching AddSentence
        // lines here.
        MetaDialogEnum.DIALOG_BOSS6_END.AddSentence(MetaDialogEnum.SENTENCE_BOSS6_END_1);
        MetaDialogEnum.DIALOG_BOSS6_END.AddSentence(MetaDialogEnum.SENTENCE_BOSS6_END_2);
    }
}
