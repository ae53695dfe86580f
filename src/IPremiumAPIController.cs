// The store behind in-app purchases.
public interface IPremiumAPIController
{
	/// <summary>
	/// Reports the outcome through onConnected or onFailed.
	/// </summary>
	void Connect(MainGame main, Callback onConnected, Callback onFailed);

	/// <summary>
	/// True when the purchase went through.
	/// </summary>
	bool Purchase(MetaExternalPremiumItem item);

	bool IsLastItemPurchased(MetaExternalPremiumItem item);

	/// <summary>
	/// How many of the item have been bought.
	/// </summary>
	int GetItemNumBought(MetaExternalPremiumItem item);
}
