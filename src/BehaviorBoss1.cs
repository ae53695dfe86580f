using System;

// The rule of the small vehicles with its own waits (args [x, y, shootWait, shieldWait]).
[Serializable]
public class BehaviorBoss1 : BehaviorEnemySmallVehicle
{
}
