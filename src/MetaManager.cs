/*
 * Base manager for meta objects. It keeps the game context and a class factory, and creates meta
 * objects either from a factory id or directly with the given fields. It also records the most
 * recently constructed manager as a static singleton.
 */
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
		// Each construction replaces the static instance, so getinstance returns the newest
		// manager, or null before any has been built.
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
		// Looks up the class registered for factoryId and creates it through its parameterless
		// constructor; Init then receives null and the stored context.
		MetaObject meta = (MetaObject)Activator.CreateInstance(_metaFactory.GetClass(factoryId));
		meta.Init(null, _context);
		return meta;
	}

	public virtual MetaGame CreateMetaGame(int width, int height)
	{
		MetaGame meta = new MetaGame();
		meta.width = width;
		meta.height = height;
		return meta;
	}

	public virtual MetaAmmo CreateMetaAmmo(int idAmmo, MetaLayer metaLayer, int targetTeam, object owner)
	{
		MetaAmmo meta = new MetaAmmo();
		meta.instanceType = idAmmo;
		meta.metaLayer = metaLayer;
		meta.targetTeam = targetTeam;
		meta.owner = owner as IHeurtableContainer;
		return meta;
	}

	public virtual MetaBehavior CreateMetaBehavior(int behaviorId, UnityScript.Lang.Array args)
	{
		MetaBehavior meta = new MetaBehavior();
		meta.instanceType = behaviorId;
		meta.args = args;
		return meta;
	}

	public virtual MetaGameEffect CreateMetaGameEffect(int classId, int animId, int containerId, int x, int y, int frame, bool loop, MetaLayer metaLayer)
	{
		MetaGameEffect meta = new MetaGameEffect();
		meta.instanceType = classId;
		meta.animId = animId;
		meta.containerId = containerId;
		meta.x = x;
		meta.y = y;
		meta.frame = frame;
		meta.loop = loop;
		meta.metaLayer = metaLayer;
		return meta;
	}

}
