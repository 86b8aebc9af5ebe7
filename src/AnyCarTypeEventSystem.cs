/*
 * Reports each car entity that gains a CarType component, and the type value, to every listener of
 * the AnyCarTypeListener group. With several changed entities in one run, every listener is called
 * once per entity, in collector order.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyCarTypeEventSystem : ReactiveSystem<CarEntity> {
    private readonly IGroup<CarEntity> _listeners;
    private readonly List<CarEntity> _entityBuffer;
    private readonly List<IAnyCarTypeListener> _listenerBuffer;

    public AnyCarTypeEventSystem(Contexts contexts) : base(contexts.car) {
        _listeners = contexts.car.GetGroup(CarMatcher.AnyCarTypeListener);
        _entityBuffer = new List<CarEntity>();
        _listenerBuffer = new List<IAnyCarTypeListener>();
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        return context.CreateCollector(CarMatcher.CarType.Added());
    }

    protected override bool Filter(CarEntity entity) {
        // Guards the read of carType below: an entity collected on add but stripped of the
        // component before this run is filtered out.
        return entity.hasCarType;
    }

    protected override void Execute(List<CarEntity> entities) {
        foreach (var e in entities) {
            var component = e.carType;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // A copy, so a listener that unsubscribes during OnAnyCarType does not alter the
                // list being walked.
                _listenerBuffer.AddRange(listenerEntity.anyCarTypeListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyCarType(e, component.value);
                }
            }
        }
    }
}
