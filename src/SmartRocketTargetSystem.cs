using Entitas;

/// <summary>
/// A smart rocket takes the car of its selector (FirstCarSelector) as its target once there is one,
/// and that car gets the aim marker (CarsAbilityService); SmartRocketMoveBehaviour then flies the
/// rocket to it.
/// </summary>
public sealed class SmartRocketTargetSystem : IExecuteSystem
{
    private readonly IGroup<AbilityEntity> rockets;
    private readonly CarsAbilityService carsAbilityService;

    public SmartRocketTargetSystem(Contexts contexts, Services services)
    {
        rockets = contexts.ability.GetGroup(AbilityMatcher.AllOf(AbilityMatcher.SmartRocketElement, AbilityMatcher.TargetSelector, AbilityMatcher.Handler).NoneOf(AbilityMatcher.Target));
        carsAbilityService = services.CarsAbilityService;
    }

    public void Execute()
    {
        foreach (AbilityEntity rocket in rockets.GetEntities())
        {
            CarEntity target = rocket.targetSelector.value.GetCar();
            if (target == null)
            {
                continue;
            }

            rocket.AddTarget(target);
            carsAbilityService.CreateTargetIndicatorForAbility(rocket, target);
        }
    }
}
