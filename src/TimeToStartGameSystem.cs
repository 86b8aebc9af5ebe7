/*
 * Runs the start countdown held in the unique TimeToStartGame component. Each frame it subtracts
 * the frame time. When the floored value changes to 2, 1 or 0, it shows the Three, Two or One
 * announcer with a light vibration. At zero or below it shows Go with a medium vibration, or
 * Wanted in Pursuit, and flags the entity as destroyed. Removal events on the component let
 * listeners react to the end.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using DG.Tweening;
using UnityEngine;
using static DataGenerated;

[Game]
[Unique]
[Event(EventTarget.Any)]
[Event(EventTarget.Any, EventType.Removed)]
public sealed class TimeToStartGameComponent : IComponent
{
    /// <summary>
    /// Seconds left, set to 4 by StartToPlayStateSystem.
    /// </summary>
    public float value;
}

public sealed class TimeToStartGameSystem : IExecuteSystem, ITearDownSystem
{
    readonly GameContext gameContext;
    readonly ITimeService timeService;
    readonly AnnouncerService announcerService;
    readonly VibrationService vibrationService;

    /// <summary>
    /// Last floored second handled, so each announcer fires once. Starting at 4, the first frame
    /// floors to 3 and shows nothing; 2.99 shows Three, 1.99 Two and 0.99 One.
    /// </summary>
    int tempTime;

    public TimeToStartGameSystem( Contexts contexts, Services services )
    {
        gameContext = contexts.game;
        timeService = services.TimeService;
        announcerService = services.AnnouncerService;
        vibrationService = services.VibrationService;
    }

    public void Execute()
    {
        if ( !gameContext.hasTimeToStartGame )
        {
            return;
        }

        var timeToStartGameEntity = gameContext.timeToStartGameEntity;
        // The field is changed in place rather than replaced, so no change event fires on each
        // tick.
        timeToStartGameEntity.timeToStartGame.value -= timeService.DeltaTime();

        var displayTime = Mathf.FloorToInt( timeToStartGameEntity.timeToStartGame.value );

        if ( tempTime != displayTime )
        {
            switch ( displayTime )
            {
                case 2:
                    announcerService.CreateAnnouncer( AnnouncerType.Three, true );
                    vibrationService.CreateVibrationEntity( VibrationType.ImpactLight );
                    break;
                case 1:
                    announcerService.CreateAnnouncer( AnnouncerType.Two, true );
                    vibrationService.CreateVibrationEntity( VibrationType.ImpactLight );
                    break;
                case 0:
                    announcerService.CreateAnnouncer( AnnouncerType.One, true );
                    vibrationService.CreateVibrationEntity( VibrationType.ImpactLight );
                    break;
            }

            tempTime = displayTime;
        }

        if ( timeToStartGameEntity.timeToStartGame.value <= 0 )
        {
            // Pursuit starts without the go call and its stronger vibration: the Wanted call starts it.
            if ( gameContext.gameMode.value != GameMode.Pursuit )
            {
                announcerService.CreateAnnouncer( AnnouncerType.Go, true );
                vibrationService.CreateVibrationEntity( VibrationType.ImpactMedium );
            }
            else
                announcerService.CreateAnnouncer( AnnouncerType.Wanted, true );

            // StartGameSystem waits for this component to be removed before it starts the race.
            timeToStartGameEntity.isDestroyed = true;
        }
    }

    public void TearDown()
    {
        // Guarded because removing a component that is not there throws.
        if ( gameContext.hasTimeToStartGame )
        {
            gameContext.RemoveTimeToStartGame();
        }
    }
}
