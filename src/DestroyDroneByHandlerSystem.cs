/*
 * When a car is flagged destroyed, flags as destroyed every drone whose handler is that car. It
 * scans the group of drones that have a handler once for each destroyed car collected this run.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyDroneByHandlerSystem : ReactiveSystem<CarEntity> {
    private readonly IGroup<AbilityEntity> dronesWithHandler;

    public DestroyDroneByHandlerSystem(Contexts contexts, Services services) : base(contexts.car) {
        dronesWithHandler = contexts.ability.GetGroup(
            AbilityMatcher.AllOf(
                AbilityMatcher.DroneElement,
                AbilityMatcher.Handler
            )
        );
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        return context.CreateCollector(CarMatcher.Destroyed);
    }

    protected override bool Filter(CarEntity entity) {
        return entity.hasCar && entity.isDestroyed;
    }

    protected override void Execute(List<CarEntity> entities) {
        foreach (CarEntity car in entities) {
            foreach (AbilityEntity drone in dronesWithHandler) {
                // Already-flagged drones are skipped. The handler is compared by entity reference,
                // so only that car's own drones are hit.
                if (drone.isDestroyed == false && drone.handler.value == car)
                    drone.isDestroyed = true;
            }
        }
    }
}
