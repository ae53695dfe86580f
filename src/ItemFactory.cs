/*
 * An object factory for items that adds nothing to ObjectFactory.
 */
using System;

[Serializable]
public class ItemFactory : ObjectFactory
{
}
