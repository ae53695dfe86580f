/*
 * A static market choice: marketTarget holds one of the two market constants and starts at Google
 * Play.
 */
using System;

[Serializable]
public class DM_VersionInfo
{
	[NonSerialized]
	public static int MARKET_GOOGLE_PLAY = 0;

	[NonSerialized]
	public static int MARKET_AMAZON = 1;

	[NonSerialized]
	public static int marketTarget = MARKET_GOOGLE_PLAY;
}
