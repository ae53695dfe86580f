/*
 * Shows a hero's aim animation for the weapon in the first slot. SetMetaHero must come before
 * Refresh, which replaces the animation only when the weapon's aim animation id changes, then sets
 * the gun's frame. Update ticks the animation, and Destroy frees it before letting go of the
 * visual.
 */
using System;

[Serializable]
public class PersoView : ObjectView
{
	private MetaHero _metaPerso;
	private FlashAnimation _animPerso;

	public PersoView(FlashAnimation container) : base(container)
	{
	}

	public virtual void SetMetaHero(MetaHero metaHero)
	{
		_metaPerso = metaHero;
	}

	// The aim animation of the equipped gun, its gun on the gun's frame.
	public override void Refresh()
	{
		MetaEquipWeapon gun = _metaPerso.metaInventory.equippedWeapon1 as MetaEquipWeapon;
		int animId = gun == null ? -1 : gun.aimAnimId;
		// With no weapon the id is -1, which removes the animation and leaves none.
		if (_animPerso == null || _animPerso.metaAnimation.instanceType != animId)
		{
			DestroyAnim();
			if (animId == -1) return;
			_animPerso = AnimationManager.getinstance().CreateAnimation(animId);
			visual.addChild(_animPerso);
		}
		// Skipped when the animation has no weaponMc holding a gun child.
		if (getweaponMcGun() != null) getweaponMcGun().gotoAndStop(gun.visualFrame);
	}

	private void DestroyAnim()
	{
		if (_animPerso == null) return;
		AnimationManager.getinstance().Destroy(_animPerso);
		_animPerso = null;
	}

	public override void Destroy()
	{
		DestroyAnim();
		base.Destroy();
	}

	public virtual void Update(Game context)
	{
		if (_animPerso != null) _animPerso.Update(context);
	}

	public virtual MovieClip getweaponMcGun()
	{
		return weaponMc == null ? null : weaponMc.getChildByName("gun") as MovieClip;
	}

	public virtual MetaHero metaPerso
	{
		get { return _metaPerso; }
	}

	public virtual MovieClip animPerso
	{
		get { return _animPerso; }
	}

	public virtual MovieClip weaponMc
	{
		get { return _animPerso == null ? null : _animPerso.getChildByName("weaponMc") as MovieClip; }
	}

	public virtual DisplayObject canonEnd
	{
		get { return weaponMc == null ? null : weaponMc.getChildByName("canonEnd"); }
	}
}
