using Entitas;

/// <summary>
/// On teardown, flags every flamethrower entity as destroyed, whether or not it has a handler.
/// </summary>
public sealed class TearDownFlamethrowerSystem : ITearDownSystem {
    private readonly IGroup<AbilityEntity> flamethrowers;

    public TearDownFlamethrowerSystem(Contexts contexts, Services services) {
        flamethrowers = contexts.ability.GetGroup(AbilityMatcher.Flamethrower);
    }

    public void TearDown() {
        foreach (AbilityEntity flamethrower in flamethrowers)
            flamethrower.isDestroyed = true;
    }
}
