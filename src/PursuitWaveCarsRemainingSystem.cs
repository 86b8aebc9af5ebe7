/*
 * Reacts to cars gaining Destroyed. When the wave entity has no cars-remaining count and no cops
 * are left, it adds the current wave's score. It then advances the wave number or, on the last bot
 * wave, marks the wave finished, which mirrors the time-out path in the wave timer system.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitWaveCarsRemainingSystem : ReactiveSystem<CarEntity>
{
    readonly PursuitContext pursuitContext;
    readonly CarContext carContext;
    readonly IGroup<CarEntity> cops;

    public PursuitWaveCarsRemainingSystem(Contexts contexts, Services services) : base(contexts.car) {
        pursuitContext = contexts.pursuit;
        carContext = contexts.car;
        // Cops here are named cars that are neither destroyed nor the player.
        cops = contexts.car.GetGroup(CarMatcher.AllOf(CarMatcher.Name).NoneOf(CarMatcher.Destroyed, CarMatcher.Player));
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context)
    {
        return context.CreateCollector(CarMatcher.Destroyed.Added());
    }

    protected override bool Filter(CarEntity entity)
    {
        return carContext.isPlayer && entity.hasCar && entity.isDestroyed && entity.hasWaveNumber;
    }

    protected override void Execute(List<CarEntity> entities)
    {
        // Nothing happens while the wave still carries a cars-remaining count or any cop is alive.
        if (pursuitContext.waveEntity.hasCarsRemaining || cops.count != 0) return;

        int waveNumber = pursuitContext.waveEntity.waveNumber.value;
        pursuitContext.waveEntity.ReplaceScore(pursuitContext.waveEntity.score.value + Data.Pursuit.waveDefs[waveNumber - 1].waveScore);
        // Example: with a max bot wave of 5, wave 4 moves on to 5, while wave 5 marks the wave
        // finished instead.
        if (waveNumber < Data.Bot.GetMaxBotWave()) {
            pursuitContext.waveEntity.ReplaceWaveNumber(waveNumber + 1);
        } else {
            pursuitContext.waveEntity.isFinished = true;
        }        
    }
}
