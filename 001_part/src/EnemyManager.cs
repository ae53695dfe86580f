using System;

[Serializable]
public class EnemyManager : ActorManager
{
	public EnemyManager(Game context, EnemyFactory factory) : base(context, factory)
	{
	}

	public virtual void Update()
	{
		throw new NotImplementedException();
	}

	public virtual int numEnemies
	{
		get { throw new NotImplementedException(); }
	}

	public virtual EnemySmallVehicle CreateThugs1()
	{
		throw new NotImplementedException();
	}

	public virtual EnemySmallVehicle CreateThugs2()
	{
		throw new NotImplementedException();
	}

	public virtual EnemySmallVehicle CreateThugs3()
	{
		throw new NotImplementedException();
	}

	public virtual EnemySmallVehicle CreateThugs4()
	{
		throw new NotImplementedException();
	}

	public virtual EnemySmallVehicleBoss1 CreateThugs5()
	{
		throw new NotImplementedException();
	}

	public virtual EnemySmallVehicle CreateThugs6()
	{
		throw new NotImplementedException();
	}

	public virtual EnemyRaptor CreateRaptor()
	{
		throw new NotImplementedException();
	}

	public virtual EnemyKamikaze CreateKamikaze()
	{
		throw new NotImplementedException();
	}

	public virtual EnemyMiniboss CreateThugsMiniboss()
	{
		throw new NotImplementedException();
	}

	public virtual EnemyMiniboss CreateThugsMiniBoss2()
	{
		throw new NotImplementedException();
	}

	public virtual EnemyBoss CreateBoss1()
	{
		throw new NotImplementedException();
	}

	public virtual EnemyBoss1 CreateBoss2()
	{
		throw new NotImplementedException();
	}

	public virtual EnemyBoss CreateBoss3()
	{
		throw new NotImplementedException();
	}

	public virtual EnemyBoss18Roue CreateBoss4()
	{
		throw new NotImplementedException();
	}

	public virtual EnemyBoss CreateBoss5()
	{
		throw new NotImplementedException();
	}

	public virtual EnemyBoss CreateBoss6()
	{
		throw new NotImplementedException();
	}

	public virtual Enemy CreateRandomThug(int lvl)
	{
		throw new NotImplementedException();
	}

	public virtual Actor GetNearestEnemy(int x, int y)
	{
		throw new NotImplementedException();
	}

	public virtual void KillAll()
	{
		throw new NotImplementedException();
	}

	public virtual void JumpAll()
	{
		throw new NotImplementedException();
	}

	public virtual void JumpAll2()
	{
		throw new NotImplementedException();
	}

	public virtual Enemy GetBoss()
	{
		throw new NotImplementedException();
	}

	public virtual void DEBUGCreateOnKey()
	{
		throw new NotImplementedException();
	}
}
