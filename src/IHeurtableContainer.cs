/// <summary>
/// Told when a collider it owns is hit, with the victim, the attacker and the collision.
/// </summary>
public interface IHeurtableContainer
{
	void OnOwnerHit(IHeurtable victimCol, IHeurtable attackerCol, Collision2D_Flash oCol);
}
