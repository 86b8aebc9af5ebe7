/*
 * Notifies a pursuit entity's listeners of its CarsRemaining value whenever that component is
 * added. Collected entities are handled in Execute one at a time, and each entity's listeners are
 * called in the order their list holds them.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CarsRemainingEventSystem : ReactiveSystem<PursuitEntity>
{
    private readonly List<ICarsRemainingListener> _listenerBuffer;

    public CarsRemainingEventSystem(Contexts contexts) : base(contexts.pursuit)
    {
        _listenerBuffer = new List<ICarsRemainingListener>();
    }

    protected override ICollector<PursuitEntity> GetTrigger(IContext<PursuitEntity> context)
    {
        return context.CreateCollector(PursuitMatcher.CarsRemaining.Added());
    }

    protected override bool Filter(PursuitEntity entity)
    {
        return entity.hasCarsRemaining && entity.hasCarsRemainingListener;
    }

    protected override void Execute(List<PursuitEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.carsRemaining;
            _listenerBuffer.Clear();
            // The copy, not the component's own list, is iterated, so listeners may subscribe or
            // unsubscribe inside their callback.
            _listenerBuffer.AddRange(e.carsRemainingListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnCarsRemaining(e, component.value);
            }
        }
    }
}
