/*
 * A serializable holder whose only member is a name property.
 */
using System;

[Serializable]
public class DebugTree
{
	public virtual string name { get; set; }
}
