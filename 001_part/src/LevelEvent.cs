using System;

[Serializable]
public class LevelEvent : FactoryObject
{
}
