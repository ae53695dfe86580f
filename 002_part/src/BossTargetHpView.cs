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

	public override void Refresh()
	{
		throw new NotImplementedException();
	}
}
