/*
 * Starts the pre-race countdown once every expected car has spawned. It reacts to Car components
 * being added outside a session. When the Car group reaches the context's expected car count, it
 * sets the unique start countdown to 4 seconds.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;
using static DataGenerated;

public sealed class StartToPlayStateSystem : ReactiveSystem<CarEntity>
{
    readonly IGroup<CarEntity> loadedCars;
    readonly GameContext gameContext;
    readonly CarContext carContext;

    public StartToPlayStateSystem(Contexts contexts, Services services) : base(contexts.car)
    {
        loadedCars = contexts.car.GetGroup( CarMatcher.Car );
        gameContext = contexts.game;
        carContext = contexts.car;
    }

    protected override ICollector<CarEntity> GetTrigger( IContext<CarEntity> context )
    {
        return context.CreateCollector( CarMatcher.Car );
    }

    protected override bool Filter( CarEntity entity )
    {
        return !gameContext.isSession && entity.hasCar;
    }

    protected override void Execute( List<CarEntity> entities )
    {
        // With 3 of 4 cars spawned it waits, and the 4th car's addition triggers the start.
        if (loadedCars.count < carContext.carsCount.value)
        {
            return; //wait to spawn all cars
        }

        gameContext.SetTimeToStartGame( 4 );
    }
}
