/*
 * An ObjectFactory subclass that adds and overrides nothing, marked serializable.
 */
using System;

[Serializable]
public class WeaponFactory : ObjectFactory
{
}
