/*
 * Forwards every CarEnergy addition on a car entity, with its amount, to all listeners held by the
 * AnyCarEnergyListener group. Listener entities come from a group lookup made once in the
 * constructor. For every collected entity, each listener object is invoked once.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyCarEnergyEventSystem : ReactiveSystem<CarEntity> {
    private readonly IGroup<CarEntity> _listeners;
    private readonly List<CarEntity> _entityBuffer;
    private readonly List<IAnyCarEnergyListener> _listenerBuffer;

    public AnyCarEnergyEventSystem(Contexts contexts) : base(contexts.car) {
        _listeners = contexts.car.GetGroup(CarMatcher.AnyCarEnergyListener);
        _entityBuffer = new List<CarEntity>();
        _listenerBuffer = new List<IAnyCarEnergyListener>();
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        return context.CreateCollector(CarMatcher.CarEnergy.Added());
    }

    protected override bool Filter(CarEntity entity) {
        // Skips entities that lost CarEnergy after they were collected, so the amount read below
        // always exists.
        return entity.hasCarEnergy;
    }

    protected override void Execute(List<CarEntity> entities) {
        foreach (var e in entities) {
            // Read at execution time, so the amount is the component's value then, not when the
            // collector first saw it.
            var component = e.carEnergy;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyCarEnergyListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyCarEnergy(e, component.amount);
                }
            }
        }
    }
}
