/*
 * An ObjectFactory subclass that adds nothing beyond being serializable.
 */
using System;

[Serializable]
public class MetaFactory : ObjectFactory
{
}
