using System.Collections.Generic;
using Entitas;

/// <summary>
/// Clears rockets' and swarm rockets' target when it dies; those still in their launch are also
/// destroyed.
/// </summary>
public sealed class DestroyRocketByTargetSystem : ReactiveSystem<CarEntity> {
    private readonly IGroup<AbilityEntity> rockets;

    public DestroyRocketByTargetSystem(Contexts contexts, Services services) : base(contexts.car) {
        this.rockets = contexts.ability.GetGroup(AbilityMatcher.AnyOf(AbilityMatcher.RocketElement, AbilityMatcher.RocketSwarmElement));
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        return context.CreateCollector(CarMatcher.Destroyed);
    }

    protected override bool Filter(CarEntity entity) {
        return entity.hasCar && entity.isDestroyed;
    }

    protected override void Execute(List<CarEntity> entities) {
        foreach (CarEntity s in entities) {
            foreach (AbilityEntity d in rockets) {
                if (d.hasTarget && d.target.value == s) {
                    d.RemoveTarget();
                    // Rockets already launched stop homing where they are; those still in their
                    // launch, which would take up the target at its end, go.
                    if (d.hasRocketLaunch || d.hasRocketSwarmLaunch)
                        d.isDestroyed = true;
                }
            }
        }
    }
}
