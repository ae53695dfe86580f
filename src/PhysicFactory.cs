/*
 * An ObjectFactory that adds no classes of its own, used by PhysicManager.
 */
using System;

[Serializable]
public class PhysicFactory : ObjectFactory
{
}
