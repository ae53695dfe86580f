using System;

[Serializable]
public class MortarAmmo : DM_Ammo
{
}
