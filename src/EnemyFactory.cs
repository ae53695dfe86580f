/*
 * Empty ObjectFactory subclass; EnemyManager takes one to create its enemies.
 */
using System;

[Serializable]
public class EnemyFactory : ObjectFactory
{
}
