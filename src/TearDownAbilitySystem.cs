/*
 * On teardown, flags every entity in the ability group as destroyed, without removing any of them
 * itself.
 */
using Entitas;

public class TearDownAbilitySystem : ITearDownSystem
{
    readonly IGroup<AbilityEntity> abilities;
    
    public TearDownAbilitySystem(Contexts contexts, Services services)
    {
        abilities = contexts.ability.GetGroup(AbilityMatcher.Ability);
    }

    public void TearDown()
    {
        foreach (var entity in abilities)
        {
            entity.isDestroyed = true;
        }
    }
}
