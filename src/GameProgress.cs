using System;

// One saved game: the game's subclass encodes and decodes it.
[Serializable]
public abstract class GameProgress
{
	// Hooks for the game's subclass: the FileManager calls Init on a progress it makes, Destroy on the one another replaces.
	public virtual void Init()
	{
	}

	public virtual void Destroy()
	{
	}

	/// <summary>
	/// Decode must accept what Encode returns, so a saved game reloads as it was.
	/// </summary>
	public abstract string Encode();

	public abstract void Decode(string s);

	public abstract MetaGameProgress metaProgress { get; }

	public abstract void Clear();

	public abstract void UnlockAll();

	public abstract void UnlockAllLevel();

	public abstract bool OFUsed { get; }

	public abstract int networkIcon { get; }

	public abstract int networkUsed { get; set; }
}
