/*
 * Keeps one premium API controller in a static field, set and read through static methods.
 */
using System;

[Serializable]
public class ExternalAPIManager
{
	private static IPremiumAPIController _premiumAPI;

	public static void SetPremiumAPI(IPremiumAPIController premiumAPI)
	{
		_premiumAPI = premiumAPI;
	}

	public static IPremiumAPIController getpremiumAPI()
	{
		return _premiumAPI;
	}
}
