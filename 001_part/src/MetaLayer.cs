using System;

[Serializable]
public class MetaLayer : MetaObject
{
}
