using System;

[Serializable]
public class EnemyBossView : EnemyView
{
	// ids of the 10 part asset groups, consecutive (EnemyBoss uses ENEMYBOSS_PART1 + i)
	[NonSerialized]
	public static int ENEMYBOSS_PART1 = 11;
	[NonSerialized]
	public static int ENEMYBOSS_PART2 = 12;
	[NonSerialized]
	public static int ENEMYBOSS_PART3 = 13;
	[NonSerialized]
	public static int ENEMYBOSS_PART4 = 14;
	[NonSerialized]
	public static int ENEMYBOSS_PART5 = 15;
	[NonSerialized]
	public static int ENEMYBOSS_PART6 = 16;
	[NonSerialized]
	public static int ENEMYBOSS_PART7 = 17;
	[NonSerialized]
	public static int ENEMYBOSS_PART8 = 18;
	[NonSerialized]
	public static int ENEMYBOSS_PART9 = 19;
	[NonSerialized]
	public static int ENEMYBOSS_PART10 = 20;

	private MetaEnemyBoss _metaEnemyBoss;

	private EnemyBoss _boss;

	public EnemyBossView(ActorAnimationContainer animationContainer)
	{
		throw new NotImplementedException();
	}

	public virtual void SetMetaBoss(MetaEnemyBoss metaEnemyBoss)
	{
		_metaEnemyBoss = metaEnemyBoss;
	}

	public virtual void SetBoss(EnemyBoss boss)
	{
		_boss = boss;
	}

	public virtual void SetIdle()
	{
		throw new NotImplementedException();
	}

	// starts an attack animation and returns its animation id
	public virtual int Attack(Callback onTarget)
	{
		throw new NotImplementedException();
	}

	public virtual bool isAttacking
	{
		get { throw new NotImplementedException(); }
	}

	public virtual bool isHitting
	{
		get { throw new NotImplementedException(); }
	}

	public virtual MetaEnemyBoss metaEnemyBoss
	{
		get { return _metaEnemyBoss; }
	}
}
