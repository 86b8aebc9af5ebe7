/*
 * Counts down the session's remaining time each frame, scaled by the session entity's time scale.
 * It clears the session flag when the time reaches zero, and also on teardown. Sessions without
 * TimeRemaining are left alone.
 */
using UnityEngine;
using Entitas;
using static DataGenerated;

public sealed class SessionUpdateSystem : IExecuteSystem, ITearDownSystem
{
	readonly ITimeService timeService;

	readonly IGroup<GameEntity> sessions;
	readonly GameContext gameContext;

	public SessionUpdateSystem( Contexts contexts, Services services)
	{
		gameContext = contexts.game;

		timeService = services.TimeService;
	}

    public void Execute()
    {
		if ( !gameContext.isSession || !gameContext.sessionEntity.hasTimeRemaining )
		{
			return;
		}

		// Without a time scale the factor is 1; with a scale of 2, a 0.016 s frame removes 0.032
		// s.
		var scale = gameContext.sessionEntity.hasTimeScale ? gameContext.sessionEntity.timeScale.value : 1f;
		var deltaTime = timeService.DeltaTime() * scale;
		var newTime = gameContext.sessionEntity.timeRemaining.value - deltaTime;

		gameContext.sessionEntity.ReplaceTimeRemaining( newTime );

		if ( gameContext.sessionEntity.timeRemaining.value <= 0 )
		{
			// Clearing the flag removes Session, which triggers CreateEnergyBoostSystem.
			gameContext.isSession = false;
		}
    }

	public void TearDown()
	{
        gameContext.isSession = false;
	}
}
