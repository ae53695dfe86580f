using System;

// The MovieClip that holds an actor's visuals, with its named groups of animation assets.
[Serializable]
public class ActorAnimationContainer : MovieClip
{
	public virtual void AddAnimationAssetGroup(string name, int id)
	{
		throw new NotImplementedException();
	}

	public virtual AnimationAssetGroup GetAnimAssetGroup(int id)
	{
		throw new NotImplementedException();
	}

	public virtual void SetFrameOfAssets(int frame, int assetId)
	{
		throw new NotImplementedException();
	}
}
