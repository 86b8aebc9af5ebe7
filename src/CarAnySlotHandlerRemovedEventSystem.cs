/*
 * Tells every subscribed listener entity when any car loses its slot handler. It is the removal
 * counterpart of the slot-handler system.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class CarAnySlotHandlerRemovedEventSystem : ReactiveSystem<CarEntity> {
 
    readonly IGroup<CarEntity> _listeners;
    readonly List<CarEntity> _entityBuffer;
    readonly List<ICarAnySlotHandlerRemovedListener> _listenerBuffer;
 
    public CarAnySlotHandlerRemovedEventSystem(Contexts contexts) : base(contexts.car) {
        _listeners = contexts.car.GetGroup(CarMatcher.CarAnySlotHandlerRemovedListener);
        _entityBuffer = new List<CarEntity>();
        _listenerBuffer = new List<ICarAnySlotHandlerRemovedListener>();
    }
 
    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        // The collector gathers cars whose handler component was removed.
        return context.CreateCollector(CarMatcher.SlotHandler.Removed());
    }
 
    protected override bool Filter(CarEntity entity) {
        // If a handler was added back before Execute, the car is not reported as removed.
        return !entity.hasSlotHandler;
    }
 
    protected override void Execute(List<CarEntity> entities) {
        foreach (var e in entities) {
            // For each such car, all listener entities are walked.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The listeners are copied so a callback can change the original list safely.
                _listenerBuffer.AddRange(listenerEntity.carAnySlotHandlerRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySlotHandlerRemoved(e);
                }
            }
        }
    }
}
