/*
 * Builds the hero's look: an animation of id 0 from the AnimationManager, added to the given
 * parent, holding a PersoView set from the hero meta. Destroy tears down the PersoView before
 * returning the animation.
 */
using System;

[Serializable]
public class HeroView
{
	private FlashAnimation _container;

	public HeroView(DisplayObjectContainer parent, MetaHero metaHero)
	{
		_container = AnimationManager.getinstance().CreateAnimation(0);
		parent.addChild(_container);
		persoView = new PersoView(_container);
		persoView.SetMetaHero(metaHero);
		persoView.Refresh();
	}

	public virtual void Update(Game context)
	{
		persoView.Update(context);
	}

	public virtual void Destroy()
	{
		persoView.Destroy();
		AnimationManager.getinstance().Destroy(_container);
	}

	public virtual PersoView persoView { get; protected set; }
}
