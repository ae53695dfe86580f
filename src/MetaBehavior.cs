/*
 * A behaviour's setup; cloning copies its args array by reference.
 */
using System;

[Serializable]
public class MetaBehavior : MetaObject
{
	public UnityScript.Lang.Array args;
}
