/*
 * Counts down the streak timer each frame by the time service's delta and ends the streak when the
 * timer reaches zero. For example, 0.05 remaining and a delta of 0.1 give -0.05, so the streak is
 * removed.
 */
using Entitas;

public sealed class KillstreakTimeSystem : IExecuteSystem
{
    private readonly GameContext gameContext;
    private readonly ITimeService timeService;

    public KillstreakTimeSystem(Contexts contexts, Services services)
    {
        gameContext = contexts.game;
        timeService = services.TimeService;
    }

    public void Execute()
    {
        // Does nothing while there is no streak or no timer.
        if (!gameContext.hasKillstreak || !gameContext.killstreakEntity.hasTimeRemaining)
            return;

        gameContext.killstreakEntity.ReplaceTimeRemaining(
            gameContext.killstreakEntity.timeRemaining.value - timeService.DeltaTime());

        if (gameContext.killstreakEntity.timeRemaining.value <= 0f)
            gameContext.RemoveKillstreak();
    }
}
