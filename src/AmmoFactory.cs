/*
 * An ObjectFactory for ammo that AmmoManager is built with; it adds nothing of its own.
 */
using System;

[Serializable]
public class AmmoFactory : ObjectFactory
{
}
