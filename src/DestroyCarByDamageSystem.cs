using System.Collections.Generic;
using Entitas;

/// <summary>
/// Destroys a car once its health is gone: CarDamageSystem removes the health at 0 or below.
/// </summary>
public sealed class DestroyCarByDamageSystem : ReactiveSystem<CarEntity>
{
    public DestroyCarByDamageSystem(Contexts contexts, Services services) : base(contexts.car)
    {
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context)
    {
        return context.CreateCollector(CarMatcher.CarHealth.Removed());
    }

    protected override bool Filter(CarEntity entity)
    {
        return entity.hasCar && !entity.hasCarHealth && !entity.isDestroyed;
    }

    protected override void Execute(List<CarEntity> entities)
    {
        foreach (var entity in entities)
        {
            entity.isDestroyed = true;
        }
    }
}
