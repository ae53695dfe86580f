/*
 * An object factory for game events that adds nothing to ObjectFactory.
 */
using System;

[Serializable]
public class GameEventFactory : ObjectFactory
{
}
