using System;

// The build's settings: debug version, resolution of the stage and of the textures.
public class VersionInfo
{
	[NonSerialized]
	public static bool debugVersion;
	[NonSerialized]
	public static int resolutionWidth;
	[NonSerialized]
	public static int resolutionHeight;
	/// <summary>
	/// 1 leaves texture sizes unchanged; width and height start at 0.
	/// </summary>
	[NonSerialized]
	public static float resolutionResizeTexture = 1;
}
