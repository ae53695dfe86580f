using System;

[Serializable]
public class NormalAmmo : DM_Ammo
{
}
