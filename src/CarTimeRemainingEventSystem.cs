/*
 * Tells each car's time-remaining listeners when a TimeRemaining component is added to it. Entitas
 * collects the changed entities, Filter drops any that lost the component or have no listener
 * before the system runs, and Execute passes each listener the entity and the component's value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CarTimeRemainingEventSystem : ReactiveSystem<CarEntity>
{
    private readonly List<ICarTimeRemainingListener> _listenerBuffer;

    public CarTimeRemainingEventSystem(Contexts contexts) : base(contexts.car)
    {
        _listenerBuffer = new List<ICarTimeRemainingListener>();
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context)
    {
        return context.CreateCollector(CarMatcher.TimeRemaining.Added());
    }

    protected override bool Filter(CarEntity entity)
    {
        return entity.hasTimeRemaining && entity.hasCarTimeRemainingListener;
    }

    protected override void Execute(List<CarEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.timeRemaining;
            _listenerBuffer.Clear();
            // Iterating a copy keeps a callback that edits the listener list from disturbing this
            // loop.
            _listenerBuffer.AddRange(e.carTimeRemainingListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnTimeRemaining(e, component.value);
            }
        }
    }
}
