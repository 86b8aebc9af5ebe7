using Entitas;

/// <summary>
/// On teardown, flags every regeneration entity as destroyed, whether or not it has a handler.
/// </summary>
public sealed class TearDownRegenerationSystem : ITearDownSystem {
    private readonly IGroup<AbilityEntity> regenerations;

    public TearDownRegenerationSystem(Contexts contexts, Services services) {
        regenerations = contexts.ability.GetGroup(AbilityMatcher.Regeneration);
    }

    public void TearDown() {
        foreach (AbilityEntity regeneration in regenerations)
            regeneration.isDestroyed = true;
    }
}
