/*
 * Each frame, counts down the active wave's remaining time, scaled by the wave's time scale when
 * it has one. When time runs out, it drops the timer and adds the wave's score. It then either
 * advances the wave number or, at the last bot wave, marks the wave finished. The wave switch
 * system reacts to the new number and sets the next timer.
 */
using Entitas;

public sealed class PursuitWaveReduceTimeSystem : IExecuteSystem
{
    readonly PursuitContext pursuitContext;
    readonly IGroup<PursuitEntity> timedWaveGroup;
    readonly ITimeService timeService;

    public PursuitWaveReduceTimeSystem(Contexts contexts, Services services)
    {
        pursuitContext = contexts.pursuit;
        // Because Wave is unique, this group holds at most one entity. Finished or failed waves
        // drop out of the group, which stops the countdown.
        timedWaveGroup = pursuitContext.GetGroup(PursuitMatcher.AllOf(PursuitMatcher.Wave,
                                                                    PursuitMatcher.WaveNumber, 
                                                                    PursuitMatcher.TimeRemaining)
                                            .NoneOf(PursuitMatcher.Finished, 
                                                    PursuitMatcher.Failed));
        timeService = services.TimeService;
    }

    public void Execute()
    {
        PursuitEntity tp = timedWaveGroup.GetSingleEntity();
        if (tp == null) return;

        // Example: 10 s left, a delta of 0.02 s and a time scale of 0.5 give 9.99 s.
        float timeRemaining = pursuitContext.waveEntity.timeRemaining.value - (timeService.DeltaTime() * (tp.hasTimeScale ? tp.timeScale.value : 1f));
        pursuitContext.waveEntity.ReplaceTimeRemaining(timeRemaining);
        if (timeRemaining <= 0f) {
            // Removing the timer takes the wave out of the group, so this branch cannot run again
            // until the switch system sets a new timer.
            pursuitContext.waveEntity.RemoveTimeRemaining();
            int waveNumber = pursuitContext.waveEntity.waveNumber.value;
            pursuitContext.waveEntity.ReplaceScore(pursuitContext.waveEntity.score.value + Data.Pursuit.waveDefs[waveNumber - 1].waveScore);
            if (waveNumber < Data.Bot.GetMaxBotWave()) {
                pursuitContext.waveEntity.ReplaceWaveNumber(waveNumber + 1);
            } else {
                pursuitContext.waveEntity.isFinished = true;
            }
        }
    }
}
