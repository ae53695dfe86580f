using System;

// A typed list of the MovieClips of an animation asset group.
[Serializable]
public class AnimationAssetArray
{
	public MovieClip[] vectorArray;
	/// <summary>
	/// This is the number of clips in vectorArray, set from the same list.
	/// </summary>
	public int length;
}
