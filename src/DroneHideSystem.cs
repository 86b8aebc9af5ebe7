/*
 * Counts down the hide timer of drones and destroys each drone once its timer runs out. Execute
 * subtracts the frame delta, and Cleanup then destroys any drone whose timer is below zero and
 * plays its deactivation sound.
 */
using Entitas;

public sealed class DroneHideSystem : IExecuteSystem, ICleanupSystem {
    private readonly ITimeService timeService;
    private readonly IGroup<AbilityEntity> drones;
    private readonly SoundService soundService;

    public DroneHideSystem(Contexts contexts, Services services) {
        this.timeService = services.TimeService;
        this.soundService = services.SoundService;

        drones = contexts.ability.GetGroup(AbilityMatcher.AllOf(AbilityMatcher.DroneElement, AbilityMatcher.DroneHide));
    }

    public void Execute() {
        // Writes the field directly, so no replace event fires while the timer ticks.
        foreach (AbilityEntity drone in drones)
            drone.droneHide.time -= timeService.DeltaTime();
    }

    public void Cleanup() {
        foreach (AbilityEntity drone in drones.GetEntities())
            if (drone.droneHide.time < 0) {
                drone.isDestroyed = true;
                soundService.PlaySoundAbility("drone_deactivated", drone);
            }
    }
}
