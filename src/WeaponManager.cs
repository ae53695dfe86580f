/*
 * Creates weapons through the factory by the meta's instanceType and initialises them with the
 * meta and game context. Destroying returns the object to the factory before calling its Destroy.
 */
using System;

[Serializable]
public class WeaponManager : FactoryObjectManager
{
	public WeaponManager(Game context, WeaponFactory factory) : base(context, factory)
	{
	}

	public virtual Weapon CreateWeapon(MetaWeapon metaWeapon)
	{
		Weapon weapon = (Weapon)CreateFactoryObject(metaWeapon.instanceType);
		weapon.Init(metaWeapon, context);
		return weapon;
	}

	public virtual void DestroyWeapon(Weapon weapon)
	{
		DestroyFactoryObject(weapon);
		weapon.Destroy();
	}

}
