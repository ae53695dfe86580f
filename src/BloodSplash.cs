/*
 * Moves the effect 20 units left on each update and has the effect manager destroy it once px is
 * -2000 or lower.
 */
using System;

[Serializable]
public class BloodSplash : GameEffect
{
    public BloodSplash() { }
    public override void Init(MetaObject metaObject, Game context)
    {
        base.Init(metaObject, context);
    }

    public override void Update(Game context)
    {
        base.Update(context);

        px -= 20;

        if (!(px > -2000))
            context.gameEffectManager.DestroyGameEffect(this);
    }
}
