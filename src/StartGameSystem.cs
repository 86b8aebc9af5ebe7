/*
 * Starts the race when the start countdown ends. It reacts to TimeToStartGame being removed, and
 * only if none is left. It sets the world speed from data, opens the session, gives Default and
 * Pvp modes the location's initial session time, and switches the state to Game. It then releases
 * every time-scaled car: it removes the car's scale, adds the player car's x to the race distance
 * and starts the engine sounds.
 */
using Entitas;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using static DataGenerated;

public sealed class StartGameSystem : ReactiveSystem<GameEntity>, ITearDownSystem
{
	readonly LocationContext locationContext;
	
    readonly GameContext gameContext;
	readonly MotionContext motionContext;
    readonly CarContext carContext;
    readonly IGroup<CarEntity> timeScaledCars;
    readonly IGroup<CarEntity> loadedCars;
	readonly LocationService locationService;
    readonly SoundService soundService;

    public StartGameSystem(Contexts contexts, Services services) : base(contexts.game)
    {
	    locationContext = contexts.location;
        motionContext = contexts.motion;
	    gameContext = contexts.game;
        timeScaledCars = contexts.car.GetGroup( CarMatcher.TimeScale );
        loadedCars = contexts.car.GetGroup( CarMatcher.Car );
        locationService = services.LocationService;
        soundService = services.SoundService;
    }

    protected override ICollector<GameEntity> GetTrigger( IContext<GameEntity> context )
    {
        // Also fires when TimeToStartGameSystem's teardown removes the component; TearDown below
        // clears what was collected.
        return context.CreateCollector( GameMatcher.TimeToStartGame.Removed() );
    }

    protected override bool Filter( GameEntity entity )
    {
        return !gameContext.hasTimeToStartGame;
    }

    protected override void Execute( List<GameEntity> entities )
    {
	    motionContext.ReplaceCarsMotionWorld( Data.CarsMotion.WorldSpeed );

	    gameContext.isSession = true;

        switch (gameContext.gameMode.value)
        {
            case GameMode.Default:
            case GameMode.Pvp:
                // Pursuit gets no TimeRemaining, so SessionUpdateSystem never ends its session by
                // time.
                gameContext.sessionEntity.AddTimeRemaining( locationContext.locationEntity.initSessionTime.value );
                break;
            case GameMode.Pursuit:
                break;
            default:
                break;
        }

        gameContext.ReplaceGameState( GameState.Game );

        // GetEntities returns a copy because RemoveTimeScale takes each car out of this group.
        foreach (var car in timeScaledCars.GetEntities())
        {
            car.RemoveTimeScale();

            if (car.isPlayer)
            {
                // Adds the player's x at release to the race distance. For example, 300 plus a
                // start x of -12 gives 288.
                CorrectDistanceToFinish( car );
            }
            
            // The start sound plays once for each released car, not once per race.
            soundService.PlaySound( "car_start" );
            soundService.PlaySoundCar( "car_drive", car, true );
        }
    }

    void CorrectDistanceToFinish( CarEntity playerCar )
    {
        locationContext.locationEntity.calculatedDistanceRace.value += playerCar.position.value.x;
    }

    public void TearDown()
    {
	    // Drops any collected removal so it cannot start a game after teardown.
	    base.Clear();
    }

}
