/*
 * Describes one line of a dialog: a text id for what is said, two speaker codes, which of the two
 * is talking, and whether each speaker is shown. The constructors fill every field and take
 * defaults for omitted arguments. titleTxtId maps the talking speaker's code to the text id of
 * that speaker's name, using the PERSO_* codes below.
 */
using Boo.Lang;
using Boo.Lang.Runtime;
using System;

[Serializable]
public class MetaSentence
{
    /// <summary>
    /// Boss speaker codes run from 1 to 6. GetPersoTitleId compares against these fields, so
    /// changing one changes which title a stored code maps to.
    /// </summary>
    [NonSerialized]
    public static int PERSO_BOSS1 = 1;

    [NonSerialized]
    public static int PERSO_BOSS2 = 2;

    [NonSerialized]
    public static int PERSO_BOSS3 = 3;

    [NonSerialized]
    public static int PERSO_BOSS4 = 4;

    [NonSerialized]
    public static int PERSO_BOSS5 = 5;

    [NonSerialized]
    public static int PERSO_BOSS6 = 6;

    /// <summary>
    /// PERSO_HERO has no initializer, so it is 0: the hero's code is 0 and the bosses' codes are 1
    /// to 6.
    /// </summary>
    [NonSerialized]
    public static int PERSO_HERO;

    private int _descTxtId;

    private int _perso1;

    private int _perso2;

    /// <summary>
    /// When true the title shows perso2's name, and when false it shows perso1's.
    /// </summary>
    private bool _perso2Talking;

    private bool _perso1Enabled;

    private bool _perso2Enabled;

    private bool _initialized;

    /// <summary>
    /// Text-only form: perso1 becomes -1, which matches no speaker code, and perso2 becomes the
    /// hero, who is talking, so titleTxtId gives the hero's name id. The defaults set in the
    /// _initialized block are then replaced by the assignments after it.
    /// </summary>
    public MetaSentence(int descTitleId)
    {
        if (!this._initialized)
        {
            this._descTxtId = -1;
            this._perso1 = 1;
            this._perso2 = 1;
            this._perso2Talking = true;
            this._perso1Enabled = true;
            this._perso2Enabled = true;
            this._initialized = true;
        }
        this._descTxtId = descTitleId;
        this._perso1 = -1;
        this._perso2 = MetaSentence.PERSO_HERO;
        this._perso2Talking = true;
        this._perso1Enabled = true;
        this._perso2Enabled = true;
    }

    /// <summary>
    /// Adds the first speaker. The hero stays perso2 and still talks, so the title remains the
    /// hero's.
    /// </summary>
    public MetaSentence(int descTitleId, int perso1)
    {
        if (!this._initialized)
        {
            this._descTxtId = -1;
            this._perso1 = 1;
            this._perso2 = 1;
            this._perso2Talking = true;
            this._perso1Enabled = true;
            this._perso2Enabled = true;
            this._initialized = true;
        }
        this._descTxtId = descTitleId;
        this._perso1 = perso1;
        this._perso2 = MetaSentence.PERSO_HERO;
        this._perso2Talking = true;
        this._perso1Enabled = true;
        this._perso2Enabled = true;
    }

    /// <summary>
    /// Both speakers are given, and perso2 still talks, so the title comes from perso2.
    /// </summary>
    public MetaSentence(int descTitleId, int perso1, int perso2)
    {
        if (!this._initialized)
        {
            this._descTxtId = -1;
            this._perso1 = 1;
            this._perso2 = 1;
            this._perso2Talking = true;
            this._perso1Enabled = true;
            this._perso2Enabled = true;
            this._initialized = true;
        }
        this._descTxtId = descTitleId;
        this._perso1 = perso1;
        this._perso2 = perso2;
        this._perso2Talking = true;
        this._perso1Enabled = true;
        this._perso2Enabled = true;
    }

    /// <summary>
    /// Takes the talking flag as object and unboxes it. A bool literal passed as the fourth
    /// argument lands here, as in every boss sentence of MetaDialogEnum.
    /// </summary>
    public MetaSentence(int descTitleId, int perso1, int perso2, object perso2Talking)
    {
        if (!this._initialized)
        {
            this._descTxtId = -1;
            this._perso1 = 1;
            this._perso2 = 1;
            this._perso2Talking = true;
            this._perso1Enabled = true;
            this._perso2Enabled = true;
            this._initialized = true;
        }
        this._descTxtId = descTitleId;
        this._perso1 = perso1;
        this._perso2 = perso2;
        this._perso2Talking = RuntimeServices.UnboxBoolean(perso2Talking);
        this._perso1Enabled = true;
        this._perso2Enabled = true;
    }

    /// <summary>
    /// Adds control over showing perso1, while perso2 is always shown.
    /// </summary>
    public MetaSentence(int descTitleId, int perso1, int perso2, bool perso2Talking, bool perso1Enabled)
    {
        if (!this._initialized)
        {
            this._descTxtId = -1;
            this._perso1 = 1;
            this._perso2 = 1;
            this._perso2Talking = true;
            this._perso1Enabled = true;
            this._perso2Enabled = true;
            this._initialized = true;
        }
        this._descTxtId = descTitleId;
        this._perso1 = perso1;
        this._perso2 = perso2;
        this._perso2Talking = perso2Talking;
        this._perso1Enabled = perso1Enabled;
        this._perso2Enabled = true;
    }

    /// <summary>
    /// Full form: every field comes straight from the arguments.
    /// </summary>
    public MetaSentence(int descTitleId, int perso1, int perso2, bool perso2Talking, bool perso1Enabled, bool perso2Enabled)
    {
        if (!this._initialized)
        {
            this._descTxtId = -1;
            this._perso1 = 1;
            this._perso2 = 1;
            this._perso2Talking = true;
            this._perso1Enabled = true;
            this._perso2Enabled = true;
            this._initialized = true;
        }
        this._descTxtId = descTitleId;
        this._perso1 = perso1;
        this._perso2 = perso2;
        this._perso2Talking = perso2Talking;
        this._perso1Enabled = perso1Enabled;
        this._perso2Enabled = perso2Enabled;
    }

    /// <summary>
    /// Checks the hero first, then bosses 1 to 6. For example, 3 gives ID_DIALOG_PERSO_BOSS3, and
    /// -1 or any other unmatched code gives -1.
    /// </summary>
    private int GetPersoTitleId(int perso)
    {
        return perso == MetaSentence.PERSO_HERO ? DM_TextFactory.ID_DIALOG_PERSO_HERO : (perso == MetaSentence.PERSO_BOSS1 ? DM_TextFactory.ID_DIALOG_PERSO_BOSS1 : (perso == MetaSentence.PERSO_BOSS2 ? DM_TextFactory.ID_DIALOG_PERSO_BOSS2 : (perso == MetaSentence.PERSO_BOSS3 ? DM_TextFactory.ID_DIALOG_PERSO_BOSS3 : (perso == MetaSentence.PERSO_BOSS4 ? DM_TextFactory.ID_DIALOG_PERSO_BOSS4 : (perso == MetaSentence.PERSO_BOSS5 ? DM_TextFactory.ID_DIALOG_PERSO_BOSS5 : (perso == MetaSentence.PERSO_BOSS6 ? DM_TextFactory.ID_DIALOG_PERSO_BOSS6 : -1))))));
    }

    /// <summary>
    /// For example, a sentence with perso1 set to PERSO_BOSS1 and perso2Talking false yields
    /// ID_DIALOG_PERSO_BOSS1; with perso2Talking true it yields the hero's name id.
    /// </summary>
    public virtual int titleTxtId { get { return !_perso2Talking ? GetPersoTitleId(_perso1) : GetPersoTitleId(_perso2); } }
    public virtual int descTxtId { get { return _descTxtId; } }
    public virtual int perso1 { get { return _perso1; } }
    public virtual int perso2 { get { return _perso2; } }
    public virtual bool perso1Enabled { get { return _perso1Enabled; } }
    public virtual bool perso2Enabled { get { return _perso2Enabled; } }
}
