using Entitas;

/// <summary>
/// On teardown destroys every rocket and swarm rocket element.
/// </summary>
public sealed class TearDownRocketElementSystem : ITearDownSystem {
    private readonly IGroup<AbilityEntity> rockets;

    public TearDownRocketElementSystem(Contexts contexts, Services services) {
        rockets = contexts.ability.GetGroup(AbilityMatcher.AnyOf(AbilityMatcher.RocketElement, AbilityMatcher.RocketSwarmElement));
    }

    public void TearDown() {
        foreach (AbilityEntity drone in rockets)
            drone.isDestroyed = true;
    }
}
