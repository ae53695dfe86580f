using System;

// One frame of a Flash library symbol: its display objects and bounds.
[Serializable]
public class MetaMovieClipFrame
{
	public MetaDisplayObject[] metaDisplayObjects;
	/// <summary>
	/// Each frame gets its own bounds object from the initializer, so frames do not share one.
	/// </summary>
	public Rectangle bounds = new Rectangle();
}
