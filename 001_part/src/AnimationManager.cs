using System;

// Makes and recycles the FlashAnimation of each animation id registered in its factory.
[Serializable]
public class AnimationManager
{
	[NonSerialized]
	private static AnimationManager _instance;

	private ObjectFactory _factory;

	public AnimationManager(ObjectFactory factory)
	{
		_factory = factory;
		_instance = this;
	}

	public static AnimationManager getinstance()
	{
		return _instance;
	}

	public virtual FlashAnimation CreateAnimation(int animId)
	{
		throw new NotImplementedException();
	}

	public virtual void Destroy(FlashAnimation anim)
	{
		throw new NotImplementedException();
	}
}
