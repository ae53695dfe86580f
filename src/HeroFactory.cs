/*
 * An object factory for heroes that adds nothing to ObjectFactory.
 */
using System;

[Serializable]
public class HeroFactory : ObjectFactory
{
}
