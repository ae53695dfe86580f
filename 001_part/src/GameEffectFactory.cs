using System;

[Serializable]
public class GameEffectFactory : ObjectFactory
{
}
