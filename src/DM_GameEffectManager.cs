/// <summary>
/// Builds this game's effects. Each creator asks the MetaManager singleton for a meta object with
/// an effect id, an animation id, a container slot and a position on the action layer. It then sets
/// motion, looping or scale on that meta and hands it to the base CreateGameEffect, casting the
/// result to the expected class. An explosion is a burst of branches thrown at random angles. Bike
/// smoke is also moved in the display list so it sits right behind its actor.
/// </summary>
[System.Serializable]
public class DM_GameEffectManager : GameEffectManager {
    public DM_GameEffectManager (Game context, GameEffectFactory gameEffectFactory) : base(context, gameEffectFactory) {
    }
    /// <summary>
    /// Ten branches, each with force (int)(Math.random() * 10 - 5); the cast truncates toward zero,
    /// so a random of 0.02 gives (int)(-4.8) = -4.
    /// </summary>
    public virtual void CreateBigExplosion (int px, int py) {
        for (int i = 0; i < 10; i++) CreateExplosionBranch(px, py, (int)(Math.random() * 10 - 5));
    }
    /// <summary>
    /// Five branches with force (int)(Math.random() * 6 - 3); a negative force only reverses the
    /// branch's direction, and a force of 0 leaves it still.
    /// </summary>
    public virtual void CreateSmallExplosion (int px, int py) {
        for (int i = 0; i < 5; i++) CreateExplosionBranch(px, py, (int)(Math.random() * 6 - 3));
    }
    public virtual Shell CreateShell (int idAnim, int x, int y) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_SHELL, idAnim, GameEffectContainerId.BELOW, x, y, -1, false, context.actionLayer.metaLayer);
        return CreateGameEffect(meta) as Shell;
    }
    /// <summary>
    /// Shared by both explosion sizes: one branch in the BELOW container, using the explosion
    /// animation, whose speed is a random direction scaled by force.
    /// </summary>
    private ExplosionBranch CreateExplosionBranch (int x, int y, int force) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_EXPLOSION_BRANCH, DM_AnimationFactory.ID_FX_EXPLOSION, GameEffectContainerId.BELOW, x, y, -1, false, context.actionLayer.metaLayer);
        // A random angle turned into a direction by EquationVecto's cosine and sine; at angle 0
        // with force 3 this gives vx 3 and vy 0.
        float angle = Math.random() * 360;
        meta.vx = EquationVecto.MyCos(angle) * force;
        meta.vy = EquationVecto.MySin(angle) * force;
        return CreateGameEffect(meta) as ExplosionBranch;
    }
    public virtual SmokeBike CreateMovingFX (int idAnim, int x, int y) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_SMOKE_BIKE, idAnim, GameEffectContainerId.BELOW, x, y, -1, false, context.actionLayer.metaLayer);
        // A fixed leftward speed of -30 and no vertical speed.
        meta.vx = -30;
        return CreateGameEffect(meta) as SmokeBike;
    }
    public virtual Decor CreateDecor (int idAnim, int x, int y) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_DECOR, idAnim, GameEffectContainerId.BELOW, x, y, -1, false, context.actionLayer.metaLayer);
        return CreateGameEffect(meta) as Decor;
    }
    public virtual BloodSplash CreateBloodSplash (int idAnim, int x, int y) {
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_BLOODSPLASH, idAnim, GameEffectContainerId.BELOW, x, y, -1, false, context.actionLayer.metaLayer);
        return CreateGameEffect(meta) as BloodSplash;
    }
    public virtual SmokeBike CreateSmokeBike (Actor actor, int x, int y) {
        // Read before the smoke exists: when the actor's container has no parent, the smoke is
        // left wherever CreateGameEffect placed it.
        DisplayObjectContainer parent = actor.animationContainer.parent;
        MetaGameEffect meta = MetaManager.getinstance().CreateMetaGameEffect(DM_GameEffectFactory.ID_FX_SMOKE_BIKE, DM_AnimationFactory.ID_FX_SMOKE_BIKE, GameEffectContainerId.ABOVE, x, y, -1, false, context.actionLayer.metaLayer);
        // Looping smoke that drifts left at -20, with a vertical speed between -1 and 1 and a
        // start y moved by up to 5 pixels either way; it copies the actor's scale, so a mirrored
        // actor gets mirrored smoke.
        meta.loop = true;
        meta.vx = -20;
        meta.vy = (Math.random() * 2 - 1);
        meta.y = (meta.y + (Math.random() * 10 - 5));
        meta.scaleX = actor.animationContainer.scaleX;
        meta.scaleY = actor.animationContainer.scaleY;
        SmokeBike smoke = CreateGameEffect(meta) as SmokeBike;
        // Inserting at the actor's own index pushes the actor up by one, so the smoke is drawn
        // just behind it; addChildAt first detaches the clip from its current parent.
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(parent, null)) parent.addChildAt(smoke.animationContainer, parent.getChildIndex(actor.animationContainer));
        return smoke;
    }
}
