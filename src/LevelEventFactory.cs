/*
 * An object factory for level events that adds nothing to ObjectFactory.
 */
using System;

[Serializable]
public class LevelEventFactory : ObjectFactory
{
}
