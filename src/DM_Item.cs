/*
 * A world item that plays its own animation and, each frame while alive, asks the ammo manager for
 * damage at two points above it, passing the ally team for one and the enemy team for the other.
 * It removes itself once it drifts left of x = -2500. The animation is built from animId in Init
 * and released in Destroy.
 */
using System;
using UnityEngine;
using Boo.Lang;
[Serializable]
public class DM_Item : DM_Actor
{
    private FlashAnimation _anim;

    public override void Init(MetaObject metaObject, Game context)
    {
        base.Init(metaObject, context);
        this._anim = AnimationManager.getinstance().CreateAnimation(animId);
        animationContainer.addChild(this._anim);
        SetRayon(2f);
    }

    public override void Destroy()
    {
        base.Destroy();
        DestroyAnimation();
    }

    private void DestroyAnimation()
    {
        // A repeated call does nothing, because _anim is set to null after it is released.
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this._anim, null))
        {
            AnimationManager.getinstance().Destroy(this._anim);
            this._anim = null;
        }
    }

    public override void Update(Game context)
    {
        base.Update(context);
        if (IsDead())
        {
            return;
        }
        // The ally-team point is 100 units above the item; the enemy-team point is also shifted
        // 100 units left.
        context.ammoManager.DoDamageAt(context, (int)px, (int)(py - 100), vx, vy, 100, 0, context.teamFactory.ALLY1_TEAM, this, layer.metaLayer);
        context.ammoManager.DoDamageAt(context, (int)(px - 100), (int)(py - 100), vx, vy, 100, 0, context.teamFactory.ENEMY1_TEAM, this, layer.metaLayer);
        if (!(px >= -2500))
        {
            context.itemManager.DestroyActor(this);
        }
    }

    protected virtual int animId
    {
        // Base value is -1; subclasses override it with their animation id.
        get { return -1; }
    }
}
