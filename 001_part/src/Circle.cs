using System;

[Serializable]
public class Circle : FactoryObject
{
	public float x;
	public float y;
	public float rayon;
}
