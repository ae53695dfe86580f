using System;

[Serializable]
public class MetaBehavior : MetaObject
{
}
