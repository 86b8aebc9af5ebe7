/*
 * When the player car gains Destroyed during an unfinished wave, marks the wave failed. It also
 * credits the pursuit stars proposal with the number of waves cleared and plays the siren sound.
 * Marking the wave failed also triggers the wave stop system, which halts the remaining cars.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitWaveStopOnPlayerDestroySystem : ReactiveSystem<CarEntity>
{    
    readonly PursuitContext pursuitContext;
    readonly ProposalContext proposalContext;
    readonly SoundService soundService;

    public PursuitWaveStopOnPlayerDestroySystem(Contexts contexts, Services services) : base(contexts.car) {
        pursuitContext = contexts.pursuit;
        proposalContext = contexts.proposal;
        soundService = services.SoundService;
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context)
    {
        return context.CreateCollector(CarMatcher.Destroyed.Added());
    }

    protected override bool Filter(CarEntity entity)
    {
        return pursuitContext.isWave && !pursuitContext.waveEntity.isFinished && entity.hasCar && entity.isDestroyed && entity.isPlayer;
    }

    protected override void Execute(List<CarEntity> entities)
    {
        pursuitContext.waveEntity.isFailed = true;
        
        ProposalEntity propStarsEntity = proposalContext.pursuitStarsEntity;
        if (!propStarsEntity.hasTimeRemaining) {
            // Waves cleared is the current wave number minus one, so failing in wave 3 adds 2 to
            // the stored integer. This is skipped while the proposal has a time remaining, and the
            // persisted flag is cleared after the change.
            propStarsEntity.ReplaceInteger(propStarsEntity.integer.value + pursuitContext.waveEntity.waveNumber.value - 1);
            proposalContext.pursuitStarsEntity.isPersisted = false;
        }
        
        soundService.PlaySound("ui_screens_pursuit_siren");
    }
}
