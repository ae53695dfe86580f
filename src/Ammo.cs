/*
 * Ammo is an actor that carries damage taken from its MetaAmmo. A subclass whose animId is not -1
 * gets a FlashAnimation from AnimationManager, which Destroy hands back there. The owner comes
 * from the meta when the meta is a MetaAmmo, and otherwise from the field that the setter fills.
 */
using System;

[Serializable]
public class Ammo : Actor, IHeurtable
{
	public float dmg;
	private FlashAnimation _anim;
	private Actor _owner;

	public override void Init(MetaObject metaInfo, Game context)
	{
		base.Init(metaInfo, context);
		dmg = ((MetaAmmo)metaInfo).dmg;
		// A value of -1 means no animation, and this base class always returns -1.
		if (animId == -1) return;
		_anim = AnimationManager.getinstance().CreateAnimation(animId);
		animationContainer.addChild(_anim);
	}

	public override void Destroy()
	{
		base.Destroy();
		if (_anim != null) AnimationManager.getinstance().Destroy(_anim);
		_anim = null;
	}

	public virtual object getowner()
	{
		MetaAmmo meta = metaInfo as MetaAmmo;
		return meta == null ? _owner : meta.owner;
	}

	public virtual Actor owner
	{
		get { return getowner() as Actor; }
		set { _owner = value; }
	}

	public virtual DisplayObject anim
	{
		get { return _anim; }
	}

	public virtual int animId
	{
		get { return -1; }
	}
}
