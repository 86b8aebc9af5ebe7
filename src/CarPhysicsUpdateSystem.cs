/*
 * On each execute, passes the time service's fixed time step to CustomFixedUpdate on the physics
 * view of every car entity that has CarPhysics.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;

public sealed class CarPhysicsUpdateSystem : ISystem, IExecuteSystem
{
    ITimeService timeService;

    IGroup<CarEntity> physicsUpdateEntities;

    public CarPhysicsUpdateSystem(Contexts contexts, Services services)
    {
        this.timeService = services.TimeService;

        physicsUpdateEntities = contexts.car.GetGroup(CarMatcher.AllOf(CarMatcher.CarPhysics));
    }

    public void Execute()
    {
        foreach (CarEntity entity in physicsUpdateEntities)
        {
            entity.carPhysics.value.CustomFixedUpdate(timeService.FixedTime());
        }
    }
}
