/*
 * Base of the setup data: Init and clone both copy fields by reflection through cloneAttributes.
 */
using System;

[Serializable]
public class MetaObject
{
	public int instanceType;

	public virtual void Init(MetaObject metaObject, Game context)
	{
		if (metaObject != null) cloneAttributes(metaObject);
	}

	public virtual MetaObject clone()
	{
		// The runtime type needs a parameterless constructor.
		MetaObject copy = (MetaObject)Activator.CreateInstance(GetType());
		copy.cloneAttributes(this);
		return copy;
	}

	public virtual void cloneAttributes(MetaObject metaObject)
	{
		// Each class from the source's type up to object is visited, and DeclaredOnly lists each
		// field once; a field is copied only if this object's type has it, so a subclass can fill
		// a base and the reverse. The copy is shallow.
		for (Type t = metaObject.GetType(); t != typeof(object); t = t.BaseType)
			foreach (System.Reflection.FieldInfo f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
				if (f.DeclaringType.IsAssignableFrom(GetType())) f.SetValue(this, f.GetValue(metaObject));
	}
}
