// Stand-in for the in-app billing plug-in (the app store): nothing is paid here, so a purchase fails unless a test marks the item paid.
using System.Collections.Generic;
using UnityEngine;

public static class InAppBilling {
	private static List<string> _paid = new List<string>();

	public static bool Connect() {
		Debug.Log("InAppBilling.Connect");
		return true;
	}

	// For a test only: the next purchase of this product is paid.
	public static void MarkPaid(string productId) {
		_paid.Add(productId);
	}

	public static bool Purchase(string productId) {
		bool paid = _paid.Remove(productId);
		Debug.Log("InAppBilling.Purchase " + productId + (paid ? ": paid" : ": not paid"));
		return paid;
	}
}
