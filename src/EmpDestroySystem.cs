/*
 * On teardown, flags every EMP ability entity as destroyed.
 */
using Entitas;

public sealed class EmpDestroySystem : ITearDownSystem {
    private readonly IGroup<AbilityEntity> emps;

    public EmpDestroySystem(Contexts contexts, Services services) {
        emps = contexts.ability.GetGroup(AbilityMatcher.Emp);
    }

    public void TearDown() {
        foreach (AbilityEntity emp in emps)
            emp.isDestroyed = true;
    }
}
