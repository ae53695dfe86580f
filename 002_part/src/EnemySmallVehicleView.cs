using System;

[Serializable]
public class EnemySmallVehicleView : EnemyView
{
	// ids of the body-part asset groups (AnimationPart2)
	[NonSerialized]
	public static int ENEMY_SHOULDER_ASSETS = 1;
	[NonSerialized]
	public static int ENEMY_WRIST_ASSETS = 2;
	[NonSerialized]
	public static int ENEMY_HANDS_ASSETS = 3;
	[NonSerialized]
	public static int ENEMY_CHEST_ASSETS = 4;
	[NonSerialized]
	public static int ENEMY_LEGS_ASSETS = 5;

	public EnemySmallVehicleView(ActorAnimationContainer animationContainer)
	{
		throw new NotImplementedException();
	}

	public virtual void Shoot(Callback onShoot)
	{
		throw new NotImplementedException();
	}

	public virtual void Shield(int frames, Callback onEnd, bool flying)
	{
		throw new NotImplementedException();
	}

	public virtual void Jump(Callback onTakeOff)
	{
		throw new NotImplementedException();
	}

	public virtual void Jump2(Callback onTakeOff)
	{
		throw new NotImplementedException();
	}

	public virtual void Land(Callback onLand)
	{
		throw new NotImplementedException();
	}

	public virtual void Land2(Callback onLand)
	{
		throw new NotImplementedException();
	}

	public virtual bool isShielding
	{
		get { throw new NotImplementedException(); }
	}

	public virtual DisplayObject head
	{
		get { throw new NotImplementedException(); }
	}

	public virtual MovieClip canonMc
	{
		get { throw new NotImplementedException(); }
	}
}
