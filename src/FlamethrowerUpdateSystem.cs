/*
 * Applies flamethrower damage each frame. For every flamethrower with a handler, it box-casts from
 * the handler car's body position out to the maximum fire distance. Every other car hit that has
 * neither a shield nor flash immortality gets damage per second times the frame delta added to its
 * pending damage.
 */
using Entitas;
using UnityEngine;

public sealed class FlamethrowerUpdateSystem : IExecuteSystem {
    private readonly IGroup<AbilityEntity> flamethrowers;
    private readonly ITimeService timeService;
    /// <summary>
    /// Reused buffer for cast results; hits beyond its 255 slots are not reported.
    /// </summary>
    private readonly RaycastHit2D[] hitBuffer;
    private readonly int layerMask;

    public FlamethrowerUpdateSystem(Contexts contexts, Services services) {
        flamethrowers = Contexts.sharedInstance.ability.GetGroup(
            AbilityMatcher.AllOf(
                AbilityMatcher.Flamethrower,
                AbilityMatcher.Handler
            )
        );

        this.timeService = services.TimeService;

        hitBuffer = new RaycastHit2D[255];
        layerMask = LayerManager.CarMask;
    }

    public void Execute() {
        float dt = timeService.DeltaTime();

        foreach (AbilityEntity e in flamethrowers) {
            FlamethrowerAbilityInfo flamethrowerInfo = e.flamethrower.info;
            // Casts a 1×1 box with no rotation along world right, against the car layer only,
            // regardless of which way the handler faces.
            var results = Physics2D.BoxCastNonAlloc(e.handler.value.bodyPosition.value, Vector2.one, 0, Vector2.right, hitBuffer, flamethrowerInfo.maximumFireDistance, layerMask);

            for (int i = 0; i < results; i++) {
                Collider2D raycastHit = hitBuffer[i].collider;
                CarTriggerProvider carTriggerProvider = raycastHit.GetComponent<CarTriggerProvider>();

                // Colliders without a CarTriggerProvider are not cars and are skipped.
                if (carTriggerProvider == null)
                    continue;

                CarEntity otherEntity = carTriggerProvider.Entity;

                // Excludes the handler itself and any car that is shielded or flash-immortal.
                if (otherEntity != e.handler.value && 
                    otherEntity.hasShield == false && 
                    otherEntity.hasFlashImmortality == false) {
                    // Example: damage 20 per second at a 0.02 second frame adds 0.4.
                    float damage = flamethrowerInfo.damage * dt;

                    // Adds to damage already pending this frame, so several flamethrowers hitting
                    // one car stack.
                    if (otherEntity.hasCarDamage)
                        otherEntity.ReplaceCarDamage(otherEntity.carDamage.amount + damage);
                    else
                        otherEntity.AddCarDamage(damage);
                }
            }
        }
    }
}
