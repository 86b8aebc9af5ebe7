/*
 * On teardown, flags every mine element entity as destroyed, whatever its handler or blink state.
 */
using Entitas;

public sealed class DestroyMineElementSystem : ITearDownSystem {
    private readonly IGroup<AbilityEntity> mines;

    public DestroyMineElementSystem(Contexts contexts, Services services) {
        mines = contexts.ability.GetGroup(AbilityMatcher.MineElement);
    }

    public void TearDown() {
        foreach (AbilityEntity mine in mines)
            mine.isDestroyed = true;
    }
}
