/*
 * Keeps the meta object given to Init, and Destroy drops that reference only when destroyMeta is
 * set.
 */
using System;

[Serializable]
public class Weapon : FactoryObject
{
	private MetaObject _metaInfo;

	public bool destroyMeta;

	public virtual MetaObject metaInfo
	{
		get { return _metaInfo; }
	}

	public virtual void Init(MetaObject metaInfo, Game context)
	{
		_metaInfo = metaInfo;
	}

	public virtual void Destroy()
	{
		if (destroyMeta) _metaInfo = null;
	}
}
