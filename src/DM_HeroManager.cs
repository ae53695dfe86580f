/*
 * Builds the hero's runtime meta from his saved meta and inventory, using the typed meta manager,
 * the team factory and the weapon manager.
 */
using System;

[Serializable]
public class DM_HeroManager : HeroManager
{
	public DM_HeroManager(Game context, HeroFactory heroFactory) : base(context, heroFactory)
	{
	}

	// The hero's meta from the saved one: hp from his car, his two equipped guns.
	public virtual MetaMKHero CreateMetaHero(MetaHero metaHero, int x, int y)
	{
		MetaEquipInventory inventory = metaHero.metaInventory;
		// The hero fights on the first ally team against the first enemy team; the equipped car
		// must be a MetaEquipCar, because its hp is read through an as-cast.
		MetaMKHero meta = DM_MetaManager.gettypedInstance().CreateCustomMetaMKActor(DM_MetaFactory.ID_META_MK_HERO, DM_HeroFactory.ID_HERO, x, y, (inventory.equippedCar as MetaEquipCar).hp, 0, 0, context.teamFactory.ALLY1_TEAM, context.teamFactory.ENEMY1_TEAM, context.actionLayer.metaLayer, null) as MetaMKHero;
		meta.metaPerso = metaHero;
		// context.weaponManager must be an SK_WeaponManager, because both guns are built through
		// it.
		SK_WeaponManager weapons = context.weaponManager as SK_WeaponManager;
		meta.metaWeapon1 = weapons.CreateFromMetaEquipWeapon(inventory.equippedWeapon1 as MetaEquipWeapon);
		meta.metaWeapon2 = weapons.CreateFromMetaEquipWeapon(inventory.equippedWeapon2 as MetaEquipWeapon);
		return meta;
	}
}
