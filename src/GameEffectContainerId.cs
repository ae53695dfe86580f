/*
 * The two containers a GameEffect can go in; any value but BELOW gives the front one.
 */
using System;

[Serializable]
public class GameEffectContainerId
{
	public static int BELOW = 0;
	public static int ABOVE = 1;
}
