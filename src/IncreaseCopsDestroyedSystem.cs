/*
 * Reactive system on the Car context that adds the number of newly destroyed wave cops to the
 * Integer on the stats entity the CopsDestroyed flag marks.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Counts the cops destroyed in pursuit waves on the stats entity flagged CopsDestroyed.
/// </summary>
public sealed class IncreaseCopsDestroyedSystem : ReactiveSystem<CarEntity>
{
    private readonly StatsContext statsContext;
    private readonly PursuitContext pursuitContext;

    public IncreaseCopsDestroyedSystem(Contexts contexts, Services services) : base(contexts.car)
    {
        statsContext = contexts.stats;
        pursuitContext = contexts.pursuit;
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context)
    {
        return context.CreateCollector(CarMatcher.Destroyed);
    }

    protected override bool Filter(CarEntity entity)
    {
        // Only non-player cars that carry a WaveNumber count, and only while the pursuit context
        // is flagged Wave.
        return pursuitContext.isWave && entity.hasCar && !entity.isPlayer && entity.hasWaveNumber && entity.isDestroyed;
    }

    protected override void Execute(List<CarEntity> entities)
    {
        // Setting the unique flag creates its entity when none holds it, so the entity read next
        // is not null.
        statsContext.isCopsDestroyed = true;
        var copsDestroyed = statsContext.copsDestroyedEntity;
        // A missing Integer counts as 0, so two cops in one batch give 0 + 2 = 2.
        copsDestroyed.ReplaceInteger((copsDestroyed.hasInteger ? copsDestroyed.integer.value : 0) + entities.Count);
    }
}
