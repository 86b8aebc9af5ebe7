/*
 * Forwards each newly added CarTorque value on a car entity to the listeners registered on that
 * same entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CarTorqueEventSystem : ReactiveSystem<CarEntity>
{
    private readonly List<ICarTorqueListener> _listenerBuffer;

    public CarTorqueEventSystem(Contexts contexts) : base(contexts.car)
    {
        _listenerBuffer = new List<ICarTorqueListener>();
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context)
    {
        return context.CreateCollector(CarMatcher.CarTorque.Added());
    }

    protected override bool Filter(CarEntity entity)
    {
        // The collector records changes when they happen, but this runs later, so an entity that
        // lost CarTorque or its listener component meanwhile is skipped here.
        return entity.hasCarTorque && entity.hasCarTorqueListener;
    }

    protected override void Execute(List<CarEntity> entities)
    {
        foreach (var e in entities)
        {
            // Read once per entity, before any listener runs.
            var component = e.carTorque;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.carTorqueListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnCarTorque(e, component.value);
            }
        }
    }
}
