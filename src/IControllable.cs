/// <summary>
/// An interface with no members; implementing it adds no methods.
/// </summary>
public interface IControllable
{
}
