using System;
using UnityEngine;

// The store controller: buys the premium items through the in-app billing plug-in and counts those bought.
[Serializable]
public class InAppStoreController : IPremiumAPIController
{
	private MetaExternalPremiumItem _lastItem;

	public virtual void Connect(MainGame main, Callback onConnected, Callback onFailed)
	{
		// Exactly one of the two callbacks runs, at once. A null one is skipped.
		Callback callback = InAppBilling.Connect() ? onConnected : onFailed;
		if (callback != null)
		{
			callback.DoCallback();
		}
	}

	// True when the store was paid; the item is then the last one purchased.
	public virtual bool Purchase(MetaExternalPremiumItem item)
	{
		// A failed purchase clears the last item, so IsLastItemPurchased is then false for any
		// item.
		_lastItem = InAppBilling.Purchase(item.id1) ? item : null;
		if (_lastItem != null)
		{
			// The count is kept in PlayerPrefs under the item's id1 and reads 0 until the first
			// purchase.
			PlayerPrefs.SetInt(item.id1, GetItemNumBought(item) + 1);
		}
		return _lastItem != null;
	}

	public virtual bool IsLastItemPurchased(MetaExternalPremiumItem item)
	{
		return item == _lastItem;
	}

	public virtual int GetItemNumBought(MetaExternalPremiumItem item)
	{
		return PlayerPrefs.GetInt(item.id1);
	}
}
