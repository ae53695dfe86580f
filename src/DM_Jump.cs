/*
 * A jump item that makes what it hits jump: when the hit victim's owner is player 1 or one of four
 * enemy types, that actor's Jump is called. While the game is not paused, it runs the base item
 * update, then moves by LAYER3_VX each frame and removes itself once x is no longer above -3000.
 */
using System;
using UnityScript.Lang;
using Boo.Lang;
[Serializable]
public class DM_Jump : DM_Item
{
    public override void Init(MetaObject metaObject, Game context)
    {
        base.Init(metaObject, context);
    }

    public override void OnOwnerHit(IHeurtable victimCol, IHeurtable attackerCol, Collision2D_Flash oCol)
    {
        base.OnOwnerHit(victimCol, attackerCol, oCol);
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(victimCol.getowner(), context.GetPlayer1()))
        {
            Hero player1 = context.GetPlayer1() as Hero;
            player1.Jump();
        }
        if (victimCol.getowner() is EnemyKamikaze)
        {
            EnemyKamikaze en = victimCol.getowner() as EnemyKamikaze;
            en.Jump();
        }
        if (victimCol.getowner() is EnemySmallVehicle)
        {
            EnemySmallVehicle esv = victimCol.getowner() as EnemySmallVehicle;
            esv.Jump();
        }
        if (victimCol.getowner() is EnemyMiniboss)
        {
            EnemyMiniboss emb = victimCol.getowner() as EnemyMiniboss;
            emb.Jump();
        }
        if (victimCol.getowner() is EnemyRaptor)
        {
            EnemyRaptor eraptor = victimCol.getowner() as EnemyRaptor;
            eraptor.Jump();
        }
    }

    public override void Update(Game context)
    {
        // Returning before base.Update also skips the damage checks and the base removal while
        // paused.
        if (context.paused)
        {
            return;
        }
        base.Update(context);
        px += DM_LevelEvent.LAYER3_VX;
        if (!(px > -3000))
        {
            context.itemManager.DestroyActor(this);
        }
    }

    protected override int animId
    {
        // Selects the jump setup effect that DM_Item.Init creates and attaches.
        get { return DM_AnimationFactory.ID_FX_JUMPSETUP; }
    }
}
