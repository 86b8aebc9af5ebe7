using System.Collections.Generic;
using Entitas;

/// <summary>
/// Counts down the preparation of each ability and removes it once the time has passed, so the
/// ability's create system (which reacts to an Ability without AbilityPreparation) makes it take
/// effect.
/// </summary>
public sealed class ReduceAbilityPreparationTimeSystem : IExecuteSystem
{
    readonly ITimeService timeService;
    readonly IGroup<AbilityEntity> preparations;
    readonly List<AbilityEntity> preparationsBuffer;

    public ReduceAbilityPreparationTimeSystem(Contexts contexts, Services services)
    {
        timeService = services.TimeService;
        preparations = contexts.ability.GetGroup(AbilityMatcher.AbilityPreparation);
        preparationsBuffer = new List<AbilityEntity>();
    }

    public void Execute()
    {
        float dt = timeService.DeltaTime();

        foreach (var ability in preparations.GetEntities(preparationsBuffer))
        {
            ability.abilityPreparation.time -= dt;
            if (ability.abilityPreparation.time <= 0)
                ability.RemoveAbilityPreparation();
        }
    }
}
