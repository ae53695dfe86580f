/*
 * This ActorManager makes ammo from its meta, and it deals area damage through the layer of a
 * given meta layer.
 */
using System;

[Serializable]
public class AmmoManager : ActorManager
{
	public AmmoManager(Game context, AmmoFactory factory) : base(context, factory)
	{
	}

	public virtual Actor CreateAmmo(MetaAmmo metaAmmo)
	{
		return CreateActorFromMeta(metaAmmo);
	}

	public virtual void DoDamageAt(Game context, int x, int y, float vx, float vy, int radius, float dmg, int targetTeam, Actor owner, MetaLayer metaLayer)
	{
		// The blast is a bare Ammo that never runs Init. Only dmg and owner are set, and with no
		// meta, getowner returns the field set here.
		Ammo blast = new Ammo();
		blast.dmg = dmg;
		blast.owner = owner;
		context.levelManager.GetLayerByMeta(metaLayer).HitTeam(x, y, radius, targetTeam, blast, false);
	}

	public virtual void DestroyAllAmmo()
	{
		DestroyAll();
	}

}
