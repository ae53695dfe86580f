/// <summary>
/// A collider taking part in a hit, which reports its owner through getowner.
/// </summary>
public interface IHeurtable
{
	object getowner();
}
