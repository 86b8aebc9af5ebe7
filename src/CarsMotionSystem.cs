using System.Collections.Generic;
using Entitas;
using UnityEngine;

/// <summary>
/// Moves the world of the race and the cars in it. The world goes at the world speed, which is 0
/// until StartGameSystem sets it; a car's relative position is its place in the moving world, which
/// changes by the speed its effectors (CarsMotionService) give it over the world speed, and its
/// position is the world's plus its relative one. A time scale on the world or on a car scales its
/// motion; a car keeps one until the race starts.
/// </summary>
public sealed class CarsMotionSystem : IInitializeSystem, IExecuteSystem, ITearDownSystem
{
    readonly MotionContext motionContext;
    readonly IGroup<CarEntity> cars;
    readonly IGroup<MotionEntity> speedEffectors;
    readonly ITimeService timeService;
    readonly Dictionary<CarEntity, float> speedFactors;

    public CarsMotionSystem(Contexts contexts, Services services)
    {
        motionContext = contexts.motion;
        cars = contexts.car.GetGroup(CarMatcher.AllOf(CarMatcher.Car, CarMatcher.RelativePosition));
        speedEffectors = contexts.motion.GetGroup(MotionMatcher.AllOf(MotionMatcher.SpeedEffector, MotionMatcher.Handler));
        timeService = services.TimeService;
        speedFactors = new Dictionary<CarEntity, float>();
    }

    public void Initialize()
    {
        motionContext.SetCarsMotionWorld(0).AddPosition(Vector3.zero);
    }

    public void Execute()
    {
        var world = motionContext.carsMotionWorldEntity;
        var deltaTime = timeService.DeltaTime();
        var worldSpeed = world.carsMotionWorld.speed * (world.hasTimeScale ? world.timeScale.value : 1);
        world.ReplacePosition(world.position.value + Vector3.right * worldSpeed * deltaTime);

        // Each effect runs on its car's time; the factors of a car's effects multiply.
        speedFactors.Clear();
        foreach (var effector in speedEffectors.GetEntities())
        {
            var car = effector.handler.value;
            if (!effector.speedEffector.effector.Advance(deltaTime * GetTimeScale(car), out float factor))
            {
                effector.Destroy();
                continue;
            }

            speedFactors[car] = (speedFactors.TryGetValue(car, out float carFactor) ? carFactor : 1) * factor;
        }

        foreach (var car in cars)
        {
            var carSpeed = worldSpeed * GetTimeScale(car) * (speedFactors.TryGetValue(car, out float factor) ? factor : 1);
            car.ReplaceRelativePosition(car.relativePosition.value + Vector3.right * (carSpeed - worldSpeed) * deltaTime);
            car.ReplacePosition(world.position.value + car.relativePosition.value);
            // The body that abilities aim at and fire from goes with the car.
            car.ReplaceBodyPosition(car.position.value);
        }
    }

    public void TearDown()
    {
        foreach (var effector in speedEffectors.GetEntities())
        {
            effector.Destroy();
        }

        motionContext.RemoveCarsMotionWorld();
    }

    static float GetTimeScale(CarEntity car)
    {
        return car.hasTimeScale ? car.timeScale.value : 1;
    }
}
