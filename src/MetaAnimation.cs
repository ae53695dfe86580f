using System;

// What a FlashAnimation was made from: its animation id.
[Serializable]
public class MetaAnimation
{
	public int instanceType;

	/// <summary>
	/// The only constructor, so every instance carries an animation id.
	/// </summary>
	public MetaAnimation(int instanceType)
	{
		this.instanceType = instanceType;
	}
}
