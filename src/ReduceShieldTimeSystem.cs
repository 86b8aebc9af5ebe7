/*
 * Counts down the shield time of every shielded car by the frame delta in Execute, then removes in
 * Cleanup each shield whose time has gone negative.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ReduceShieldTimeSystem : IExecuteSystem, ICleanupSystem
{
    private readonly CarContext carContext;
    private readonly ITimeService timeService;

    private readonly IGroup<CarEntity> shieldedCars;
    private readonly List<CarEntity> shieldedCarsBuffer;

    public ReduceShieldTimeSystem(Contexts contexts, Services services)
    {
        carContext = contexts.car;
        timeService = services.TimeService;

        shieldedCars = carContext.GetGroup(CarMatcher.AllOf(CarMatcher.Car, CarMatcher.Shield));
        shieldedCarsBuffer = new List<CarEntity>();
    }

    public void Execute()
    {
        foreach (var car in shieldedCars)
        {
            // The field is changed in place rather than replaced, so no shield events fire on each
            // tick.
            car.shield.time -= timeService.DeltaTime();
        }
    }
    public void Cleanup()
    {
        // The buffer copy lets RemoveShield take cars out of the group during the loop.
        foreach (var car in shieldedCars.GetEntities(shieldedCarsBuffer))
        {
            // The test is strictly below zero, so a shield at exactly 0 survives one more frame.
            if(car.shield.time < 0)
            {
                car.RemoveShield();
            }
        }
    }
}
