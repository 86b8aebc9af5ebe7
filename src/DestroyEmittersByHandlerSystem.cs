/*
 * When a car entity is flagged destroyed, flags as destroyed every emitter whose Handler points at
 * that car. Each destroyed car is compared against the whole handler group by reference, one
 * linear scan per car.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;
using System.Collections.Generic;

public sealed class DestroyEmittersByHandlerSystem : ReactiveSystem<CarEntity>
{
    private readonly IGroup<EmitterEntity> emittersWithHandler;

    public DestroyEmittersByHandlerSystem(Contexts contexts, Services services) : base(contexts.car)
    {
        this.emittersWithHandler = contexts.emitter.GetGroup(EmitterMatcher.AllOf(EmitterMatcher.Emitter, EmitterMatcher.Handler));
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context)
    {
        return context.CreateCollector(CarMatcher.Destroyed);
    }

    protected override bool Filter(CarEntity entity)
    {
        // Re-checks the flag, because it may have been cleared between collection and execute.
        return entity.isDestroyed;
    }

    protected override void Execute(List<CarEntity> entities)
    {
        for (int e = 0, eCount = entities.Count; e < eCount; e++)
        {
            foreach (EmitterEntity entity in emittersWithHandler)
            {
                if (entity.handler.value == entities[e])
                    entity.isDestroyed = true;
            }
        }
    }
}
