using System;

[Serializable]
public class EnemyKamikazeView : EnemyView
{
	public EnemyKamikazeView(ActorAnimationContainer animationContainer)
	{
		throw new NotImplementedException();
	}
}
