/*
 * Tells a car's removal listeners when its TimeRemaining component is taken off, passing only the
 * entity since no value remains. Filter skips entities whose component came back before execution
 * or that have no removal listener.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CarTimeRemainingRemovedEventSystem : ReactiveSystem<CarEntity>
{
    private readonly List<ICarTimeRemainingRemovedListener> _listenerBuffer;

    public CarTimeRemainingRemovedEventSystem(Contexts contexts) : base(contexts.car)
    {
        _listenerBuffer = new List<ICarTimeRemainingRemovedListener>();
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context)
    {
        return context.CreateCollector(CarMatcher.TimeRemaining.Removed());
    }

    protected override bool Filter(CarEntity entity)
    {
        return !entity.hasTimeRemaining && entity.hasCarTimeRemainingRemovedListener;
    }

    protected override void Execute(List<CarEntity> entities)
    {
        foreach (var e in entities)
        {
            // One buffer serves every entity: it is cleared before each refill so no listener from
            // the previous entity is called again.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.carTimeRemainingRemovedListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnTimeRemainingRemoved(e);
            }
        }
    }
}
