using System;

[Serializable]
public class DM_LevelEvent : LevelEvent
{
	[NonSerialized]
	public static float LAYER3_VX;

	public virtual void PlaceGradient()
	{
		throw new NotImplementedException();
	}

	public virtual DisplayObjectContainer shadowContainer { get; protected set; }

	public virtual EnemyBoss currentBoss { get; set; }
}
