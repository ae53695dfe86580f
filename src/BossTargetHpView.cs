/*
 * This ObjectView draws a boss target's hp bar. SetTarget must be called before Refresh, which
 * BossTarget does in its constructor.
 */
using System;

[Serializable]
public class BossTargetHpView : ObjectView
{
	private BossTarget _target;

	public BossTargetHpView(MovieClip visual) : base(visual)
	{
	}

	public virtual void SetTarget(BossTarget target)
	{
		_target = target;
	}

	// The bar shows the target's hp left.
	public override void Refresh()
	{
		// For example, an hpPrct of 0.25 scales the bar to a quarter of its width.
		visual.getChildByName("hpBar").scaleX = (float)_target.hpPrct;
	}
}
