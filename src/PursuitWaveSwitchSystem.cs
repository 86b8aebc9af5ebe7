/*
 * Whenever the wave number is added to or replaced on an active wave, releases the previous wave's
 * cars and loads the new wave's duration and car count. Cars tagged with the previous number lose
 * their tag and go offscreen if they have a Car component, and are destroyed otherwise. On
 * teardown it clears the unique wave flag, which destroys the wave entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitWaveSwitchSystem : ReactiveSystem<PursuitEntity>, ITearDownSystem
{
    readonly PursuitContext pursuitContext;
    readonly IGroup<CarEntity> activeCops;
    readonly List<CarEntity> copsBuffer;

    public PursuitWaveSwitchSystem(Contexts contexts, Services services) : base(contexts.pursuit) {
        pursuitContext = contexts.pursuit;
        activeCops = contexts.car.GetGroup(CarMatcher.WaveNumber);
        copsBuffer = new List<CarEntity>();
    }

    protected override ICollector<PursuitEntity> GetTrigger(IContext<PursuitEntity> context)
    {
        // Entitas groups raise Added on a replace, so each ReplaceWaveNumber reaches this system,
        // as does the first AddWaveNumber.
        return context.CreateCollector(PursuitMatcher.WaveNumber);
    }

    protected override bool Filter(PursuitEntity entity)
    {
        return entity.isWave && entity.hasWaveNumber && !entity.isFailed && !entity.isFinished;
    }

    protected override void Execute(List<PursuitEntity> entities)
    {
        int waveNumber = pursuitContext.waveEntity.waveNumber.value;
        foreach (CarEntity car in activeCops.GetEntities(copsBuffer)) {
            // Only cars from the wave just left are handled. For example, moving to wave 3 touches
            // only cars tagged 2.
            if (car.waveNumber.value != waveNumber - 1) continue;
            if (car.hasCar) {
                // Removing WaveNumber takes the car out of this group, so later switches skip it.
                car.RemoveWaveNumber();
                car.isOffscreen = true;
            } else {
                car.isDestroyed = true;
            }
        }
        
        // Wave numbers are 1-based, so wave 3 reads waveDefs[2].
        pursuitContext.waveEntity.ReplaceTimeRemaining(Data.Pursuit.waveDefs[waveNumber - 1].duration);
        pursuitContext.waveEntity.ReplaceCarsRemaining(Data.Pursuit.waveDefs[waveNumber - 1].carsCount);
    }

    public void TearDown()
    {
        pursuitContext.isWave = false;
    }
}
