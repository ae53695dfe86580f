/// <summary>
/// Updated each frame by a Game, told when it is added or removed, with an enabled switch.
/// </summary>
public interface IUpdatable
{
	void Update(Game context);
	void OnAdd(Game context);
	void OnRemove(Game context);
	void SetEnable(bool b);
	bool IsEnabled();
}
