using System;

// The boss rule; each attack also readies the cocktail burst the truck fires once back at idle.
[Serializable]
public class BehaviorEnemy18Roue : BehaviorBoss
{
	public override void Control(Game context, Actor actor)
	{
		base.Control(context, actor);
		EnemyBoss18Roue truck = actor as EnemyBoss18Roue;
		// This only sets the flag; nothing here clears it.
		if (truck.handleShoot) truck.shootPossible = true;
	}
}
