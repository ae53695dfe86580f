using System;

[Serializable]
public class MetaObject
{
	public int instanceType;

	public virtual void Init(MetaObject metaObject, Game context)
	{
		throw new NotImplementedException();
	}

	public virtual MetaObject clone()
	{
		throw new NotImplementedException();
	}

	public virtual void cloneAttributes(MetaObject metaObject)
	{
		throw new NotImplementedException();
	}
}
