/*
 * Sets the player car's damage resistance from the current wave definition. This happens whenever
 * the wave flag or the wave number is added to a pursuit entity that has neither failed nor
 * finished.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitPlayerDamageResistSystem : ReactiveSystem<PursuitEntity>
{
    readonly CarContext carContext;

    public PursuitPlayerDamageResistSystem(Contexts contexts, Services services) : base(contexts.pursuit) {
        carContext = contexts.car;
    }

    protected override ICollector<PursuitEntity> GetTrigger(IContext<PursuitEntity> context)
    {
        return context.CreateCollector(PursuitMatcher.Wave.Added(),
                                      PursuitMatcher.WaveNumber.Added());
    }

    protected override bool Filter(PursuitEntity entity)
    {
        return entity.isWave && entity.hasWaveNumber && !entity.isFailed && !entity.isFinished;
    }

    protected override void Execute(List<PursuitEntity> entities)
    {
        // Wave numbers start at 1, so wave 2 reads waveDefs[1]. Only the first collected entity is
        // used, because the wave entity is unique.
        carContext.playerEntity.ReplaceCarDamageResistance(Data.Pursuit.waveDefs[entities[0].waveNumber.value - 1].damageResist);
    }
}
