/*
 * Plays an animation as an actor: Init puts the actor's animation container in the back effects
 * container of its layer when the meta's containerId is BELOW and in the front one otherwise, then
 * creates the animation from the AnimationManager. Destroy returns that animation to the
 * AnimationManager.
 */
using System;

[Serializable]
public class GameEffect : Actor
{
	private FlashAnimation _animation;

	public override void Init(MetaObject metaInfo, Game context)
	{
		base.Init(metaInfo, context);
		MetaGameEffect meta = (MetaGameEffect)metaInfo;
		(meta.containerId == GameEffectContainerId.BELOW ? layer.GetBackFxContainer() : layer.GetForeFxContainer()).addChild(animationContainer);
		_animation = AnimationManager.getinstance().CreateAnimation(meta.animId);
		animationContainer.addChild(_animation);
		// A frame above 0 starts there; 0 or -1 plays from where the new animation stands.
		if (meta.frame > 0) _animation.gotoAndPlay(meta.frame); else _animation.play();
		// A looping effect gets no end callback and stays until something destroys it.
		if (!meta.loop) _animation.AddEndCallback(new Callback(AnimationEnded, this, null));
	}

	private void AnimationEnded(Callback c)
	{
		context.gameEffectManager.DestroyGameEffect(this);
	}

	public override void Destroy()
	{
		base.Destroy();
		AnimationManager.getinstance().Destroy(_animation);
		_animation = null;
	}

	public virtual FlashAnimation animation
	{
		get { return _animation; }
	}
}
