using Entitas;

/// <summary>
/// Counts down the active duration of drones by the frame delta in Execute. Cleanup removes the
/// duration once it is below zero, which fires its removal event.
/// </summary>
public sealed class ReduceDroneDurationSystem : IExecuteSystem, ICleanupSystem {
    private readonly AbilityContext abilityContext;
    private readonly IGroup<AbilityEntity> droneDurations;
    private readonly ITimeService timeService;

    public ReduceDroneDurationSystem(Contexts contexts, Services services) {
        this.abilityContext = contexts.ability;
        this.timeService = services.TimeService;
        
        droneDurations = abilityContext.GetGroup(AbilityMatcher.DroneDuration);
    }

    public void Execute() {
        // Direct field writes raise no change events while counting.
        foreach (AbilityEntity droneElement in droneDurations)
            droneElement.droneDuration.time -= timeService.DeltaTime();
    }

    public void Cleanup() {
        // A snapshot is needed because removal drops the entity from the group; a value of exactly
        // 0 lasts one more frame.
        foreach (AbilityEntity droneElement in droneDurations.GetEntities())
            if (droneElement.droneDuration.time < 0)
                droneElement.RemoveDroneDuration();
    }
}
