/*
 * Subtracts damage from health for cars that gain both, keeping the maximum unchanged, and removes
 * the health component once health reaches zero or below. Cleanup removes every damage component,
 * so each damage value is applied at most once.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CarDamageSystem : ReactiveSystem<CarEntity>, ICleanupSystem
{
    private readonly IGroup<CarEntity> damages;

    public CarDamageSystem(Contexts contexts, Services services) : base(contexts.car)
    {
        damages = contexts.car.GetGroup(CarMatcher.CarDamage);
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context)
    {
        return context.CreateCollector(CarMatcher.AllOf(CarMatcher.CarHealth, CarMatcher.CarDamage));
    }

    protected override bool Filter(CarEntity entity)
    {
        // Finished cars keep their health, but their damage is still cleared in Cleanup.
        return entity.hasCarHealth && entity.hasCarDamage && !entity.isFinished;
    }

    protected override void Execute(List<CarEntity> entities)
    {
        foreach(var entity in entities)
        {
            entity.ReplaceCarHealth(entity.carHealth.amount - entity.carDamage.amount, entity.carHealth.max);
            // For example, health 5 with damage 8 leaves -3, so the health component is dropped.
            if (entity.carHealth.amount <= 0)
                entity.RemoveCarHealth();
        }
    }

    public void Cleanup()
    {
        // GetEntities() takes a copy, so removing CarDamage while looping does not disturb the
        // group.
        foreach(var entity in damages.GetEntities())
        {
            entity.RemoveCarDamage();
        }
    }
}
