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

	public EnemyBossView(ActorAnimationContainer animationContainer) : base(animationContainer)
	{
		// Group "PARTn" gets id ENEMYBOSS_PART1 + n - 1, i.e. 11 to 20. Changing one constant
		// alone breaks the mapping.
		for (int i = 0; i < 10; i++) _container.AddAnimationAssetGroup("PART" + (i + 1), ENEMYBOSS_PART1 + i);
	}

	public virtual void SetMetaBoss(MetaEnemyBoss metaEnemyBoss)
	{
		_metaEnemyBoss = metaEnemyBoss;
		SetMetaEnemy(metaEnemyBoss);
	}

	public override void RefreshBlood()
	{
		// Boss parts never show damage frames; all three frame values are 0.
		ApplyParts(_metaEnemyBoss.parts, 0, 0, 0);
	}

	public virtual void SetBoss(EnemyBoss boss)
	{
		_boss = boss;
	}

	public virtual void SetIdle()
	{
		Refresh();
	}

	// starts an attack animation and returns its animation id; each target clip it shows goes to onTarget
	public virtual int Attack(Callback onTarget)
	{
		int anim = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Utils.PickRandomIn(_metaEnemyBoss.animAtk));
		Play(SHOOT, anim, null);
		// Only direct children named "target" are reported, right after Play, so they must exist
		// once Play returns.
		for (int i = 0; i < animEnemy.numChildren; i++)
			if (animEnemy.getChildAt(i).name == "target") onTarget.DoCallbackWithParams((UnityScript.Lang.Array)new object[] { animEnemy.getChildAt(i) });
		return anim;
	}

	// The boss's hit (all the targets of an attack shot down) stops the attack.
	public override void SetHit()
	{
		// No hit animation once dying, so the death animation is not interrupted.
		if (!isDying) Play(HIT, metaEnemy.hitAnimId, null);
	}

	public virtual bool isAttacking
	{
		get { return _action == SHOOT; }
	}

	public virtual bool isHitting
	{
		get { return _action == HIT; }
	}

	public virtual MetaEnemyBoss metaEnemyBoss
	{
		get { return _metaEnemyBoss; }
	}
}
