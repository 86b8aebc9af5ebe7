/*
 * Counts destroyed non-player cars into the unique Killstreak component. Each counted car raises
 * the streak, resets the streak timer to a duration that Data.Announcers gives for the new count,
 * and may play an announcer. KillstreakTimeSystem shares the streak entity and its TimeRemaining:
 * it counts the timer down and ends the streak at zero. TearDown removes any streak that remains.
 */
using System.Collections.Generic;
using Entitas;

public sealed class KillstreakSystem : ReactiveSystem<CarEntity>, ITearDownSystem
{
    private readonly PursuitContext pursuitContext;
    private readonly GameContext gameContext;
    private readonly AnnouncerService announcerService;

    public KillstreakSystem(Contexts contexts, Services services)
        : base(contexts.car)
    {
        pursuitContext = contexts.pursuit;
        gameContext = contexts.game;
        announcerService = services.AnnouncerService;
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context)
    {
        return context.CreateCollector(CarMatcher.Destroyed);
    }

    protected override bool Filter(CarEntity entity)
    {
        // In wave pursuit, only cars carrying a wave number count; outside waves, every destroyed
        // non-player car does.
        return entity.hasCar && !entity.isPlayer && entity.isDestroyed 
                             && (!pursuitContext.isWave || entity.hasWaveNumber);
    }

    protected override void Execute(List<CarEntity> entities)
    {
        foreach (var e in entities)
        {
            // With no streak, the first kill sets 1. Three cars destroyed in one batch while the
            // streak is 2 take it to 5, with announcers checked at 3, 4 and 5.
            gameContext.ReplaceKillstreak(!gameContext.hasKillstreak ? 1 : gameContext.killstreak.value + 1);
            var duration = Data.Announcers.GetKillstreakDuration(gameContext.killstreak.value);
            // Replacing the timer on each kill extends the streak window from that kill.
            gameContext.killstreakEntity.ReplaceTimeRemaining(duration);
            // A streak with an announcer shows it, unless the delay after the last one still runs.
            var announcerType = Data.Announcers.GetKillstreakAnnouncer(gameContext.killstreak.value);
            // A null result means this streak count has no announcer.
            if (announcerType != null)
                announcerService.CreateAnnouncer(announcerType.Value, false);
        }
    }

    public void TearDown()
    {
        // Guarded so teardown does nothing when no streak is active.
        if (gameContext.hasKillstreak)
            gameContext.RemoveKillstreak();
    }
}
