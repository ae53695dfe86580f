using System;

// A named group of animation assets inside an actor's animation container.
[Serializable]
public class AnimationAssetGroup
{
	/// <summary>
	/// A new group is built by each GetAnimAssetGroup call and not kept.
	/// </summary>
	public AnimationAssetArray anims;
}
