using System;

[Serializable]
public class WeaponManager : FactoryObjectManager
{
	public WeaponManager(Game context, WeaponFactory factory) : base(context, factory)
	{
	}

	public virtual Weapon CreateWeapon(MetaWeapon metaWeapon)
	{
		throw new NotImplementedException();
	}

	public virtual void DestroyWeapon(Weapon weapon)
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateMetaMkWeapon(int instanceType, int idAmmo, int idFx, int idSound)
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateMetaWeapon5_2HandsShotgun()
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateMetaRaptorWeapon()
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateMetaWeaponEnemy_Carabin(double dmg)
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateMetaWeaponEnemy_UZI(double dmg)
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateMetaWeaponEnemy_Cocktail(double dmg)
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateMetaWeaponEnemy18Roue_Cocktail(double dmg)
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateMetaWeaponEnemy_Miniboss()
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateMetaWeaponEnemy_Miniboss2()
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateMetaWeaponEnemy_Boss1()
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateMetaWeaponEnemy_BossMissile()
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateRandomEnemyWeapon(double carabinDmg, double uziDmg, double cocktailDmg)
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateRandomEnemycarabin_uzi(double carabinDmg, double uziDmg)
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateCocktailWeapon()
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateFromMetaEquipWeapon(MetaEquipWeapon metaEquipWeapon)
	{
		throw new NotImplementedException();
	}
}
