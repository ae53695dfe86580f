using System;

// A constant's value at each upgrade level (0 to 4 give lvl1 to lvl5).
[Serializable]
public class GameConstantLvl
{
	public float lvl1;
	public float lvl2;
	public float lvl3;
	public float lvl4;
	public float lvl5;

	/// <summary>
	/// Arguments go in level order, lowest level first.
	/// </summary>
	public GameConstantLvl(float lvl1, float lvl2, float lvl3, float lvl4, float lvl5)
	{
		this.lvl1 = lvl1;
		this.lvl2 = lvl2;
		this.lvl3 = lvl3;
		this.lvl4 = lvl4;
		this.lvl5 = lvl5;
	}
}
