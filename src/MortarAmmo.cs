using System;

// A grenade: slower, it explodes where it hits and hurts every target around.
[Serializable]
public class MortarAmmo : NormalAmmo
{
	protected override void Impact()
	{
		// Damages the target team within 100 of the hit point. base.Impact runs last because it
		// removes this ammo.
		context.ammoManager.DoDamageAt(context, (int)px, (int)py, vx, vy, 100, dmg, ((MetaAmmo)metaInfo).targetTeam, owner, layer.metaLayer);
		context.gameEffectManager.CreateStaticFx(DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.ABOVE, (int)px, (int)py, layer.metaLayer);
		Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomExplosion());
		base.Impact();
	}

	protected override float speed
	{
		// Half of NormalAmmo's speed: 60 / 2 = 30.
		get { return SPEED / 2; }
	}
}
