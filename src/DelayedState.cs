/*
 * Unique game component that holds a state to switch to later, with a system that counts the delay
 * down. Each frame the delayed-state entity's TimeRemaining drops by the frame time. Once it
 * reaches zero or below, the game service switches to the stored state and the component is
 * removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using static DataGenerated;

[Game, Unique]
public sealed class DelayedStateComponent : IComponent
{
    public GameState value;
}

public sealed class DelayedStateSystem : IExecuteSystem
{
    readonly GameContext gameContext;
    
    readonly ITimeService timeService;

    public DelayedStateSystem(Contexts contexts, Services services)
    {
        gameContext = contexts.game;
        
        timeService = services.TimeService;
    }

    public void Execute()
    {
        if (!gameContext.hasDelayedState) return;

        // The entity must already have TimeRemaining, because its value is read here.
        gameContext.delayedStateEntity.ReplaceTimeRemaining( gameContext.delayedStateEntity.timeRemaining.value - timeService.DeltaTime());
        
        if (gameContext.delayedStateEntity.timeRemaining.value <= 0)
        {
            Services.sharedInstance.GameService.SetGameStateWithSwitchPlane(gameContext.delayedState.value);
            // Removing the component stops any further switch; the entity's TimeRemaining is left
            // in place.
            gameContext.RemoveDelayedState();
        }
    }
}
