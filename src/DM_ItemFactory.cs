/*
 * Adds DM_Jump to the base item classes and keeps its registration id in ID_JUMP.
 */
using System;
using UnityScript.Lang;
using Boo.Lang;
[Serializable]
public class DM_ItemFactory : ItemFactory
{
    [System.NonSerialized]
    public static int ID_JUMP;

    protected override void AddGameClass()
    {
        base.AddGameClass();
        ID_JUMP = PushClassLink(typeof(DM_Jump));
    }
}
