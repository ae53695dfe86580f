// An interstitial ads network.
public interface IAdsController
{
	bool getconnected();

	string getnameOfSystem();

	/// <summary>
	/// Calls back success or failed according to how the ad went.
	/// </summary>
	void Showinterstitial(Callback success, Callback failed);
}
