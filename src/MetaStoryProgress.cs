/*
 * Keeps the progress of a fixed set of 50 missions in a list where each mission's id equals its
 * index, and serializes them joined by [STORY]. A mission is locked until the one before it is
 * completed. Rank bits are tallied for combo and headshot counts, and GetNextMissionId picks which
 * mission to offer from the current selection.
 */
using System;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class MetaStoryProgress : Object
{
    private Array _allMissions;

    private MetaMissionProgress _missionSelected;

    [NonSerialized()]
    public static string SEPARATOR = "[STORY]";

    [NonSerialized()]
    public static int NUM_MISSION = 50;

    public virtual int numStars
    {
        get
        {
            return (0);
        }
    }

    public virtual int numComboRank
    {
        get
        {
            int numCombo = 0;
            for (int i = 0; i < _allMissions.length; i++)
            {
                // Counts missions whose rank has the RANK_1 bit: ranks 1 and 3 count, 0 and 2 do
                // not.
                int tmpRank = ((MetaMissionProgress)_allMissions[i]).rank & MetaMissionProgress.RANK_1;
                if (tmpRank == MetaMissionProgress.RANK_1)
                {
                    numCombo++;
                }
            }

            return (numCombo);
        }
    }

    public virtual int numHeadShotRank
    {
        get
        {
            int numHeadShot = 0;
            for (int i = 0; i < _allMissions.length; i++)
            {
                // Same tally for the RANK_2 bit: ranks 2 and 3 count.
                int tmpRank = ((MetaMissionProgress)_allMissions[i]).rank & MetaMissionProgress.RANK_2;
                if (tmpRank == MetaMissionProgress.RANK_2)
                {
                    numHeadShot++;
                }
            }

            return (numHeadShot);
        }
    }

    public virtual MetaMissionProgress metaMissionSelected
    {
        get
        {
            return _missionSelected;
        }

        set
        {
            _missionSelected = value;
        }
    }

    public MetaStoryProgress()
    {
        _allMissions = new Array();
        for (int i = 0; i < NUM_MISSION; i++)
        {
            // Missions are created with id i at index i; GetMission and IsLocked rely on that
            // match.
            _allMissions.push(new MetaMissionProgress(i, MetaMissionProgress.RANK_0));
        }
    }

    public virtual string Encode()
    {
        string s = string.Empty;
        for (int i = 0; i < _allMissions.length; i++)
        {
            MetaMissionProgress m = ((MetaMissionProgress)_allMissions[i]);
            s += m.Encode() + SEPARATOR;
        }

        // Drops the trailing separator left by the loop.
        s = s.Substring(0, s.Length - SEPARATOR.Length);
        return (s);
    }

    public virtual void Decode(string s)
    {
        Array @params = FlashUtils.mySplit(s, SEPARATOR);
        // Pieces map to missions by position; when there are fewer pieces than missions, the
        // remaining missions keep their current state.
        for (int i = 0; i < @params.length; i++)
        {
            MetaMissionProgress m = ((MetaMissionProgress)_allMissions[i]);
            m.Decode((@params[i] as string));
        }

        return;
    }

    public virtual MetaMissionProgress GetMission(int id)
    {
        return ((id < _allMissions.length) ? (_allMissions[id] as MetaMissionProgress) : null);
    }

    public virtual bool IsLocked(MetaMissionProgress m)
    {
        // Mission 0 is never locked; mission 3, for example, stays locked until mission 2 is
        // completed.
        if (m.id > 0)
        {
            return (!GetMission(m.id - 1).completed);
        }
        else
        {
            return (false);
        }
    }

    public virtual int GetNextMissionId()
    {
        int id = 0;
        MetaMissionProgress m = null;
        if (_missionSelected == null)
        {
            // With no selection, the loop walks forward and keeps the last unlocked id, stopping
            // at the first locked one: if missions 0 and 1 are completed, 2 is returned. The check
            // goes through isLocked, which reads the story held by the global game progress rather
            // than this instance.
            for (int i = 0; i < _allMissions.length; i++)
            {
                m = ((MetaMissionProgress)_allMissions[i]);
                if (m.isLocked)
                {
                    break;
                }
                else
                {
                    id = m.id;
                }
            }
        }
        else
        {
            // With a selection, offers the next mission if it exists and is unlocked; otherwise it
            // repeats the selected one.
            m = GetMission(_missionSelected.id + 1);
            if ((m != null && !m.isLocked))
            {
                id = m.id;
            }
            else
            {
                id = _missionSelected.id;
            }
        }

        return (id);
    }

    public virtual bool isFirstPlay
    {
        get
        {
            return (!GetMission(0).completed);
        }
    }

    /// <summary>
    /// Marking every mission completed also unlocks every mission, since IsLocked only checks the
    /// previous mission's completed flag.
    /// </summary>
    public virtual void UnlockAllLevel()
    {
        for (int i = 0; i < _allMissions.length; i++)
        {
            ((MetaMissionProgress)_allMissions[i]).completed = true;
        }
    }
}
