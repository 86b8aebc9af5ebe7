/*
 * When the wave entity gains Finished or Failed, stops every car in the group. Entities with a Car
 * component are marked finished, kept on screen and frozen with a time scale of 0. All other
 * entities in the group are destroyed.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitWaveStopSystem : ReactiveSystem<PursuitEntity>
{
    readonly IGroup<CarEntity> activeCops;
    readonly List<CarEntity> copsBuffer;

    public PursuitWaveStopSystem(Contexts contexts, Services services) : base(contexts.pursuit) {
        activeCops = contexts.car.GetGroup(CarMatcher.AnyOf(CarMatcher.Car, CarMatcher.WaveNumber));
        copsBuffer = new List<CarEntity>();
    }

    protected override ICollector<PursuitEntity> GetTrigger(IContext<PursuitEntity> context)
    {
        return context.CreateCollector(PursuitMatcher.Finished.Added(),
                                                PursuitMatcher.Failed.Added());
    }

    protected override bool Filter(PursuitEntity entity)
    {
        // Exactly one of the two flags must be set. If both end up set, the entity is rejected and
        // no cars are stopped.
        return entity.isWave && (entity.isFinished && !entity.isFailed || entity.isFailed && !entity.isFinished);
    }

    protected override void Execute(List<PursuitEntity> entities)
    {
        // A buffered copy is walked, so changes to group membership during the loop do not disturb
        // the iteration.
        foreach (CarEntity car in activeCops.GetEntities(copsBuffer)) {
            if (car.hasCar) {
                car.isFinished = true;
				car.isOffscreen = false;
                // Entitas Add throws if the component exists, so a car must not already have a
                // time scale here.
                car.AddTimeScale(0f);
            } else {
                car.isDestroyed = true;
            }
        }
    }
}
