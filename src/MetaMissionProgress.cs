/*
 * Holds one mission's id, rank and completion flag, and converts them to and from a string of the
 * form rank[MISSION]completed[MISSION]id. Whether the mission is locked is asked of the story
 * progress held by the global game progress.
 */
using System;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class MetaMissionProgress : Object
{
    private string SEPARATOR;

    private int _id;

    private int _rank;

    private bool _completed;

    /// <summary>
    /// RANK_1 and RANK_2 are used as bit flags by MetaStoryProgress, so RANK_3 sets both bits and
    /// RANK_0 neither.
    /// </summary>
    [NonSerialized()]
    public static int RANK_0;

    [NonSerialized()]
    public static int RANK_1 = 1;

    [NonSerialized()]
    public static int RANK_2 = 2;

    [NonSerialized()]
    public static int RANK_3 = 3;

    public MetaMissionProgress(int id, int rank)
    {
        SEPARATOR = "[MISSION]";
        _id = id;
        _rank = rank;
        _completed = false;
    }

    public virtual bool isLocked
    {
        get
        {
            // Any missing link in the chain counts as locked.
            return (DM_GameProgress.getgameProgess() != null ? DM_GameProgress.getgameProgess().metaProgress != null ? DM_GameProgress.getgameProgess().metaProgress.metaStory != null ? DM_GameProgress.getgameProgess().metaProgress.metaStory.IsLocked(this) : true : true : true);
        }
    }

    public virtual int rank
    {
        get
        {
            return _rank;
        }

        set
        {
            _rank = value;
        }
    }

    public virtual int id
    {
        get
        {
            return _id;
        }
    }

    public virtual bool completed
    {
        get
        {
            return _completed;
        }

        set
        {
            _completed = value;
        }
    }

    public virtual string Encode()
    {
        return (rank + SEPARATOR + _completed + SEPARATOR + _id);
    }

    public virtual void Decode(string s)
    {
        Array @params = FlashUtils.mySplit(s, SEPARATOR);
        rank = ((int)(FlashUtils.myParseFloat((@params.shift() as string))));
        string tmp = (@params.shift() as string);
        // Encode writes the bool as True or False; only the exact text False reads back as not
        // completed, and anything else as completed.
        if (tmp == "False")
        {
            _completed = false;
        }
        else
        {
            _completed = true;
        }

        _id = ((int)(FlashUtils.myParseFloat((@params.shift() as string))));
        return;
    }
}
