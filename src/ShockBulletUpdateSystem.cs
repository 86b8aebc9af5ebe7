/*
 * Checks every shock bullet each frame. Once a bullet's position equals its target car's position,
 * it flags the source ability as hit, marks the bullet destroyed and plays an impact sound on the
 * target.
 */
using Entitas;

public sealed class ShockBulletUpdateSystem : IExecuteSystem
{
    private readonly IGroup<AbilityEntity> empBullets;
    private readonly SoundService soundService;

    public ShockBulletUpdateSystem(Contexts contexts, Services services)
    {
        empBullets = contexts.ability.GetGroup(AbilityMatcher.AllOf(AbilityMatcher.ShockShot, AbilityMatcher.Target));
        soundService = services.SoundService;
    }

    public void Execute()
    {
        foreach (var entity in empBullets)
        {
            // Exact vector equality, so a hit registers only when the bullet lands exactly on the
            // target's position.
            if (entity.hasTarget && entity.position.value == entity.target.value.position.value)
            {
                // The shockShot handler is the casting ability stored by CreateShockBulletSystem;
                // setting ShockHit on it triggers CreateShockSystem.
                entity.shockShot.handler.isShockHit = true;
                entity.isDestroyed = true;
                soundService.PlaySoundCar("shock_consequence_electric", entity.target.value);
            }
        }
    }
}
