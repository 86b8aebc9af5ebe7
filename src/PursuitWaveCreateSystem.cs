/*
 * When a session entity is added to the game context in pursuit mode, sets the pursuit wave flag.
 * It then seeds the wave entity with wave number 1, the first wave definition's duration and car
 * count, and a score of zero.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitWaveCreateSystem : ReactiveSystem<GameEntity>
{
    readonly GameContext gameContext;
    readonly PursuitContext pursuitContext;

    public PursuitWaveCreateSystem(Contexts contexts, Services services) : base(contexts.game) {
        gameContext = contexts.game;
        pursuitContext = contexts.pursuit;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Session);
    }

    protected override bool Filter(GameEntity entity)
    {
        return gameContext.gameMode.value == GameMode.Pursuit;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Setting the unique flag creates the wave entity that the following Add calls write to.
        // Entitas Add throws if a component is already present, so these calls expect a fresh wave
        // entity.
        pursuitContext.isWave = true;
        pursuitContext.waveEntity.AddWaveNumber(1);
        pursuitContext.waveEntity.AddTimeRemaining(Data.Pursuit.waveDefs[0].duration);
        pursuitContext.waveEntity.AddCarsRemaining(Data.Pursuit.waveDefs[0].carsCount);
        pursuitContext.waveEntity.AddScore(0);
    }
}
