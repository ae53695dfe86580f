/*
 * Keeps the game's saved progress by delegating to a MetaGameProgress: Encode returns only its
 * string, and Decode splits input on "~" and hands back just the first piece. Clear and both
 * unlock calls go straight to it. A stored network value, compared with the static GC_NETWORK,
 * yields the OFUsed flag and the icon number.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;
[System.Serializable]
public class DM_GameProgress : GameProgress
{
    private string SEPARATOR = "~";
    private MetaGameProgress _metaProgress = new MetaGameProgress();
    private int _networkUsed = GC_NETWORK;

    [System.NonSerialized]
    public static int GC_NETWORK = 1;

    public override void Init()
    {
        base.Init();
    }

    public override void Destroy()
    {
        base.Destroy();
    }

    public override string Encode()
    {
        return this._metaProgress.Encode();
    }

    public override void Decode(string s)
    {
        // Only the first piece is decoded; any pieces after it are ignored.
        UnityScript.Lang.Array parts = FlashUtils.mySplit(s, SEPARATOR);
        this._metaProgress.Decode((string)parts.shift());
    }

    public override MetaGameProgress metaProgress
    {
        get { return this._metaProgress; }
    }

    public static DM_GameProgress getgameProgess()
    {
        return FileManager.getinstance().crntGameProgress as DM_GameProgress;
    }

    public override void Clear()
    {
        this._metaProgress.Clear();
    }

    public override void UnlockAll()
    {
        this._metaProgress.UnlockAllLevel();
    }

    public override void UnlockAllLevel()
    {
        this._metaProgress.UnlockAllLevel();
    }

    public override bool OFUsed
    {
        // False while the stored value equals GC_NETWORK, as in a new instance where both are 1;
        // networkIcon then gives 1, otherwise 2.
        get { return !(_networkUsed == DM_GameProgress.GC_NETWORK); }
    }

    public override int networkIcon
    {
        get { return OFUsed ? 2 : 1; }
    }

    public override int networkUsed
    {
        get { return this._networkUsed; }
        set { this._networkUsed = value; }
    }
}
