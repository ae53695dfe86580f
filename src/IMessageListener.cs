/// <summary>
/// Receives a message as a string.
/// </summary>
public interface IMessageListener
{
	void OnMessage(string s);
}
