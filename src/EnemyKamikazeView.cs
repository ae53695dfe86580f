/*
 * Shows a kamikaze enemy's damage by reading its parts, bike frame and face-blood frame from the
 * kamikaze meta on each refresh.
 */
using System;

[Serializable]
public class EnemyKamikazeView : EnemyView
{
	public EnemyKamikazeView(ActorAnimationContainer animationContainer) : base(animationContainer)
	{
	}

	public override void RefreshBlood()
	{
		MetaKamikazeEnemy meta = metaEnemy as MetaKamikazeEnemy;
		ApplyParts(meta.parts, meta.bikeFrameVisual, meta.facebloodFrameVisual, 0);
	}
}
