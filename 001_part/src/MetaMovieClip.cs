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

	public virtual int GetFrame(string label)
	{
		throw new NotImplementedException();
	}

	public virtual bool HasFrameLabel(string label)
	{
		return frameLabels != null && System.Array.IndexOf(frameLabels, label) != -1;
	}
}
