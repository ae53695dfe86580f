using System;

// An item sold in the stores, with its product id in each store.
[Serializable]
public class MetaExternalPremiumItem
{
	private string _id1;

	private string _id2;

	private string _id3;

	/// <summary>
	/// Only id1 can be read; id2 and id3 are stored with no accessor.
	/// </summary>
	public MetaExternalPremiumItem(string id1, string id2, string id3)
	{
		_id1 = id1;
		_id2 = id2;
		_id3 = id3;
	}

	// The product id the store controller asks the store for.
	public virtual string id1
	{
		get { return _id1; }
	}
}
