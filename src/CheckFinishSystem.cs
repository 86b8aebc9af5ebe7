/*
 * Marks cars as finished once they pass the finish flag on x, and records a race result for each
 * one in the game context. Each frame, while the location has a finish flag, it walks the cars
 * that are neither finished nor destroyed. Any car whose x is past the flag's x gets the Finished
 * flag and a new game entity holding its place, result, player flag, name and car analytics, and
 * its car sounds are stopped.
 */
using Entitas;
using System.Collections.Generic;
using static DataGenerated;

public sealed class CheckFinishSystem : IExecuteSystem
{
    readonly LocationContext locationContext;
    readonly GameContext gameContext;
    
    readonly IGroup<CarEntity> notFinishedCars;
    /// <summary>
    /// GetEntities fills this reused list, so the loop can safely flag cars Finished, which takes
    /// them out of the group while it is being walked.
    /// </summary>
    readonly List<CarEntity> notFinishedCarsBuffer;

    readonly IGroup<CarEntity> finishedCars;
    readonly SoundService soundService;

    public CheckFinishSystem( Contexts contexts, Services services )
    {
        locationContext = contexts.location;
        gameContext = contexts.game;

        notFinishedCars = contexts.car.GetGroup( CarMatcher.AllOf( CarMatcher.Car ).NoneOf( CarMatcher.Finished, CarMatcher.Destroyed ) );
        notFinishedCarsBuffer = new List<CarEntity>();

        finishedCars = contexts.car.GetGroup( CarMatcher.AllOf( CarMatcher.Car, CarMatcher.Finished ) );
        soundService = services.SoundService;
    }

    public void Execute()
    {
        if ( !locationContext.isFinishFlag )
        {
            return;
        }

        foreach ( var carEntity in notFinishedCars.GetEntities( notFinishedCarsBuffer ) )
        {
            var isFinished = locationContext.finishFlagEntity.position.value.x < carEntity.position.value.x;

            if ( !isFinished )
            {
                continue;
            }

            // Place is one more than the cars already finished, read before this car is flagged.
            // The first car over the line gets 1, and two cars crossing on the same frame get 1
            // and 2 in loop order.
            var place = finishedCars.count + 1;

            carEntity.isFinished = true;

            // Places above 4 match no case and keep this FirstPlace default.
            RaceResultType result = RaceResultType.FirstPlace;
            switch ( place )
            {
                case 1: result = RaceResultType.FirstPlace; break;
                case 2: result = RaceResultType.SecondPlace; break;
                case 3: result = RaceResultType.ThirdPlace; break;
                case 4: result = RaceResultType.FourthPlace; break;
            }

            var raceResultEntity = gameContext.CreateEntity();
            raceResultEntity.AddPlace( place );
            raceResultEntity.AddRaceResult( result );
            raceResultEntity.isPlayer = carEntity.isPlayer;
            raceResultEntity.AddName( carEntity.name.value );
            raceResultEntity.AddCarAnalytics( carEntity.car.type, carEntity.car.slot.shell.level, carEntity.car.data.classType );

            soundService.StopSoundsCar( carEntity );
        }
    }
}
