/*
 * Empty base type that FactoryObjectManager creates, tracks and casts to.
 */
using System;

[Serializable]
public class FactoryObject
{
}
