using System;

[Serializable]
public class MetaManager
{
	private static MetaManager _instance;
	private Game _context;
	private MetaFactory _metaFactory;

	public MetaManager(Game context, MetaFactory metaFactory)
	{
		_context = context;
		_metaFactory = metaFactory;
		_instance = this;
	}

	public static MetaManager getinstance()
	{
		return _instance;
	}

	public virtual Game context
	{
		get { return _context; }
	}

	public virtual MetaObject CreateMetaData(int factoryId)
	{
		throw new NotImplementedException();
	}

	public virtual MetaGame CreateMetaGame(int width, int height)
	{
		throw new NotImplementedException();
	}

	public virtual MetaAmmo CreateMetaAmmo(int idAmmo, MetaLayer metaLayer, int targetTeam, object owner)
	{
		throw new NotImplementedException();
	}

	public virtual MetaBehavior CreateMetaBehavior(int behaviorId, UnityScript.Lang.Array args)
	{
		throw new NotImplementedException();
	}

	public virtual MetaGameEffect CreateMetaGameEffect(int classId, int animId, int containerId, int x, int y, int frame, bool loop, MetaLayer metaLayer)
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKActor CreateCustomMetaMKActor(int metaDataFactoryId, int logicInstanceFactoryId, int px, int py, int hp, int vx, int vy, int team, int targetTeam, MetaLayer metaLayer, MetaBehavior metaBehavior)
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeapon CreateMetaMKWeapon()
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeaponSpread CreateMetaMKWeaponSpread()
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeaponCircle CreateMetaMKWeaponCircle()
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKWeaponWall CreateMetaMKWeaponWall()
	{
		throw new NotImplementedException();
	}

	public virtual MetaSmallVehicleEnemy CreateMetaSmallVehicleEnemy(int hp, MetaMKWeapon metaWeapon, int x, int y, MetaBehavior metaBehavior)
	{
		throw new NotImplementedException();
	}

	public virtual MetaSmallVehicleEnemy CreateMetaSmallVehicleEnemyBoss1(int hp, MetaMKWeapon metaWeapon, int x, int y, MetaBehavior metaBehavior)
	{
		throw new NotImplementedException();
	}

	public virtual MetaRaptorEnemy CreateMetaRaptorEnemy(int hp, MetaMKWeapon metaWeapon, int x, int y, MetaBehavior metaBehavior)
	{
		throw new NotImplementedException();
	}

	public virtual MetaKamikazeEnemy CreateMetaKamikazeEnemy(int hp, MetaMKWeapon metaWeapon, int x, int y, MetaBehavior metaBehavior)
	{
		throw new NotImplementedException();
	}

	public virtual MetaMinibossEnemy CreateMetaMinibossEnemy(int hp, MetaMKWeapon metaWeapon, int x, int y)
	{
		throw new NotImplementedException();
	}

	public virtual MetaEnemyBoss CreateMetaEnemyBossRobot(int hp, MetaMKWeapon metaWeapon, int x, int y, int frameWait)
	{
		throw new NotImplementedException();
	}

	public virtual MetaEnemyBoss18Roue CreateMetaEnemyBoss18Roue(int hp, MetaMKWeapon metaWeapon, int x, int y)
	{
		throw new NotImplementedException();
	}

	public virtual MetaEnemyBoss18Roue CreateMetaEnemyBossHelico(int hp, MetaMKWeapon metaWeapon, int x, int y)
	{
		throw new NotImplementedException();
	}

	public virtual MetaEnemyBoss CreateMetaEnemyBoss1(int hp, MetaMKWeapon metaWeapon, int x, int y)
	{
		throw new NotImplementedException();
	}

	public virtual MetaMKActor CreateMetaDMItem(int idInstance)
	{
		throw new NotImplementedException();
	}

	public virtual DM_MetaLevel Create_DM_MetaLevel(XML xml, Game context, int nb_build, bool b_day, int b_lock, bool b_isRoad, int id, int backConfig)
	{
		throw new NotImplementedException();
	}
}
