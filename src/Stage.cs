using System;

// The root of the display list.
[Serializable]
public class Stage : DisplayObjectContainer
{
	/// <summary>
	/// Static, so shared by all stages, unlike stageWidth and stageHeight.
	/// </summary>
	[NonSerialized]
	public static int STAGE_WIDTH;
	[NonSerialized]
	public static int STAGE_HEIGHT;

	public float stageWidth;
	public float stageHeight;
}
