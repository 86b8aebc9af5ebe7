/*
 * Each frame, points every active drone (one with a selector and a duration) at the car its
 * selector returns. The target sound plays only when a target is first set or actually changes.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;

public sealed class DroneTargetSystem : IExecuteSystem {
    private readonly IGroup<AbilityEntity> drones;
    private readonly SoundService soundService;

    public DroneTargetSystem(Contexts contexts, Services services) {
        drones = contexts.ability.GetGroup(AbilityMatcher.AllOf(AbilityMatcher.TargetSelector, AbilityMatcher.DroneDuration));
        this.soundService = services.SoundService;
    }

    public void Execute() {
        foreach (AbilityEntity drone in drones) {
            CarEntity target = drone.targetSelector.value.GetCar();
            if (drone.hasTarget) {
                // Entities are compared by reference; an unchanged target causes neither a replace
                // nor a sound.
                if (drone.target.value != target) {
                    drone.ReplaceTarget(target);
                    soundService.PlaySound("drone_set_target");
                }
            }
            else {
                // This branch covers a drone's first frame after launch, when it has no target
                // yet.
                drone.AddTarget(target);
                soundService.PlaySound("drone_set_target");
            }
        }
    }
}
