using Entitas;

/// <summary>
/// Each frame, heals the handler car of every regeneration effect by regeneration speed times the
/// frame delta.
/// </summary>
public sealed class RegenerationUpdateSystem : IExecuteSystem {
    private readonly IGroup<AbilityEntity> regenerations;
    private readonly ITimeService timeService;

    public RegenerationUpdateSystem(Contexts contexts, Services services) {
        regenerations = Contexts.sharedInstance.ability.GetGroup(
            AbilityMatcher.AllOf(
                AbilityMatcher.Regeneration,
                AbilityMatcher.Handler
            )
        );

        this.timeService = services.TimeService;
    }

    public void Execute() {
        float dt = timeService.DeltaTime();

        foreach (AbilityEntity e in regenerations) {
            // Handlers without health are skipped.
            if (e.handler.value.hasCarHealth) {
                RegenerationAbilityInfo regenerationInfo = e.regeneration.info;
                // Example: speed 5 at a 0.1 second frame adds 0.5 health.
                float healthResult = e.handler.value.carHealth.amount + (regenerationInfo.regenerationSpeed * dt);

                // Max health is passed through unchanged, and no clamp is applied here.
                e.handler.value.ReplaceCarHealth(healthResult, e.handler.value.carHealth.max);
            }
        }
    }
}
