/*
 * Runs a drone's launch timer. When the timer drops below zero in Execute, the drone gets its
 * active duration from its info and is reparented to the game object. Cleanup then removes the
 * launch component, so the duration is added only once.
 */
using Entitas;

public sealed class DroneLaunchSystem : IExecuteSystem, ICleanupSystem {
    private readonly ITimeService timeService;
    private readonly IGroup<AbilityEntity> drones;

    public DroneLaunchSystem(Contexts contexts, Services services) {
        timeService = services.TimeService;
        drones = contexts.ability.GetGroup(AbilityMatcher.AllOf(AbilityMatcher.DroneElement, AbilityMatcher.DroneLaunch));
    }

    public void Execute() {
        foreach (AbilityEntity drone in drones) {
            drone.droneLaunch.time -= timeService.DeltaTime();
            // The launch timer is removed only in Cleanup, after every Execute has run. The same
            // frame's targeting and countdown therefore already see the new duration.
            if (drone.droneLaunch.time < 0) {
                drone.AddDroneDuration(drone.droneElement.info.duration);
                drone.ReplaceParent(SingletonMonoBehaviour<GameController>.Instance.Game, false);
            }
        }
    }

    public void Cleanup() {
        // A snapshot is needed because RemoveDroneLaunch takes the entity out of the iterated
        // group.
        foreach (AbilityEntity drone in drones.GetEntities())
            if (drone.droneLaunch.time < 0)
                drone.RemoveDroneLaunch();
    }
}
