using System;

// A Flash library symbol: its frames, labels and where it stops.
[Serializable]
public class MetaMovieClip : MetaDisplayObject
{
	public bool isButton;
	public bool isAnimAsset;
	public string[] frameLabels;
	public int[] frameLabelsId;
	public int maxDisplayObjects;
	public MetaMovieClipFrame[] metaMovieClipFrames;
	public bool[] stopOnEnter;
	public int[] frameToMetaId;

	// The frame (from 1) of a label; the library numbers frames from 0.
	public virtual int GetFrame(string label)
	{
		// frameLabels and frameLabelsId are parallel arrays. With duplicate labels, the first
		// wins. If frameLabelsId[i] is 4, this returns 5.
		int i = frameLabels == null ? -1 : System.Array.IndexOf(frameLabels, label);
		if (i == -1) throw new ArgumentException("No frame label " + label + " in " + theClassName);
		return frameLabelsId[i] + 1;
	}

	public virtual bool HasFrameLabel(string label)
	{
		// A null label list counts as having no labels rather than being an error.
		return frameLabels != null && System.Array.IndexOf(frameLabels, label) != -1;
	}
}
