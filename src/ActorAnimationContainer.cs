/*
 * Only an id-to-name map is stored. Each lookup searches the whole display tree below the
 * container again, so clips added later are found too. SetFrameOfAssets uses that lookup to stop
 * every matching clip on one frame.
 */
using System;
using System.Collections.Generic;

// The MovieClip that holds an actor's visuals, with its named groups of animation assets.
[Serializable]
public class ActorAnimationContainer : MovieClip
{
	private Dictionary<int, string> _groups = new Dictionary<int, string>();

	public virtual void AddAnimationAssetGroup(string name, int id)
	{
		// Adding an id a second time replaces its name.
		_groups[id] = name;
	}

	// The clips named as the group, found anywhere below this container.
	public virtual AnimationAssetGroup GetAnimAssetGroup(int id)
	{
		string name;
		// An unknown id gives null, and SetFrameOfAssets then does nothing.
		if (!_groups.TryGetValue(id, out name)) return null;
		List<MovieClip> found = new List<MovieClip>();
		Collect(this, name, found);
		AnimationAssetGroup group = new AnimationAssetGroup();
		group.anims = new AnimationAssetArray();
		group.anims.vectorArray = found.ToArray();
		group.anims.length = found.Count;
		return group;
	}

	private static void Collect(DisplayObjectContainer parent, string name, List<MovieClip> found)
	{
		for (int i = 0; i < parent.numChildren; i++)
		{
			DisplayObject child = parent.getChildAt(i);
			// The search keeps going inside a match as well, so nested clips with the same name
			// are collected in depth-first order.
			if (child.name == name && child is MovieClip) found.Add((MovieClip)child);
			if (child is DisplayObjectContainer) Collect((DisplayObjectContainer)child, name, found);
		}
	}

	public virtual void SetFrameOfAssets(int frame, int assetId)
	{
		AnimationAssetGroup group = GetAnimAssetGroup(assetId);
		if (group != null) foreach (MovieClip clip in group.anims.vectorArray) clip.gotoAndStop(frame);
	}
}
