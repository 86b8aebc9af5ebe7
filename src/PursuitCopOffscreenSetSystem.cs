/*
 * Flags as offscreen each non-player entity with a wave number whose Car component is added or
 * replaced, so wave cops begin in the offscreen state.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitCopOffscreenSetSystem : ReactiveSystem<CarEntity> {

    public PursuitCopOffscreenSetSystem(Contexts contexts, Services services) : base(contexts.car) { }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) =>
        context.CreateCollector(CarMatcher.Car);

    protected override bool Filter(CarEntity entity) =>
        entity.hasCar && !entity.isPlayer && entity.hasWaveNumber;

    protected override void Execute(List<CarEntity> entities) {
        foreach (var car in entities) {
            car.isOffscreen = true;
        }
    }
}
