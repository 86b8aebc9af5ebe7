/*
 * When a car is flagged destroyed, flags as destroyed every drone bullet whose target is that car.
 * It scans the ability group of bullets that have a target once per destroyed car, so the cost is
 * cars times bullets.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyDroneBulletsSystem : ReactiveSystem<CarEntity> {
    private readonly IGroup<AbilityEntity> droneBullets;

    public DestroyDroneBulletsSystem(Contexts contexts, Services services) : base(contexts.car) {
        this.droneBullets = contexts.ability.GetGroup(
            AbilityMatcher.AllOf(
                AbilityMatcher.DroneBullet,
                AbilityMatcher.Target
            )
        );
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        return context.CreateCollector(CarMatcher.Destroyed);
    }

    protected override bool Filter(CarEntity entity) {
        return entity.isDestroyed && entity.hasCar;
    }

    protected override void Execute(List<CarEntity> entities) {
        foreach (CarEntity s in entities) {
            foreach (AbilityEntity d in droneBullets) {
                // Bullets already flagged are skipped, so each is set once. The target is matched
                // by entity reference.
                if (d.isDestroyed == false && d.target.value == s)
                    d.isDestroyed = true;
            }
        }
    }
}
