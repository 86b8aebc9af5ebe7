/*
 * Adds a kill score to the current wave's total for each non-player car with a wave number that is
 * destroyed while a wave is active.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitCopDestroyScoreSystem : ReactiveSystem<CarEntity> {

    readonly PursuitContext pursuitContext;

    public PursuitCopDestroyScoreSystem(Contexts contexts, Services services) : base(contexts.car) {
        pursuitContext = contexts.pursuit;
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) =>
        context.CreateCollector(CarMatcher.Destroyed);

    protected override bool Filter(CarEntity entity) =>
        pursuitContext.isWave && entity.hasCar && !entity.isPlayer 
        && entity.hasWaveNumber && entity.isDestroyed;

    protected override void Execute(List<CarEntity> entities) {
        foreach (var car in entities) {
            // The score comes from the destroyed cop's own wave, so a cop from wave 2 adds
            // waveDefs[1].killScore even if the wave has since moved on.
            pursuitContext.waveEntity.ReplaceScore(pursuitContext.waveEntity.score.value + 
                                                   Data.Pursuit.waveDefs[car.waveNumber.value - 1].killScore);
        }
    }
}
