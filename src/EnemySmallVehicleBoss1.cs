/*
 * Boss variant that, on death, calls CreateDelay5 on the game if an EnemyBoss1 is still alive.
 */
using System;
using UnityEngine;

[System.Serializable]
public class EnemySmallVehicleBoss1 : EnemySmallVehicle
{
    public EnemySmallVehicleBoss1()
        : base()
    {
    }

    public override void Init(MetaObject metaObject, Game context)
    {
        base.Init(metaObject, context);
    }

    public override void Die()
    {
        base.Die();
        if (!boss1Dead())
            ((DM_Game)context).CreateDelay5();
    }

    private bool boss1Dead()
    {
        // Checks only the first EnemyBoss1 found; with none active, it counts as dead.
        FactoryObject[] activeObjects = context.enemyManager.activeFactoryObjects;
        for (int i = 0; i < activeObjects.Length; i++)
            if (activeObjects[i] is EnemyBoss1)
                return (activeObjects[i] as EnemyBoss1).IsDead();
        return true;
    }
}
