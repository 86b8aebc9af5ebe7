/*
 * Passes each car's newly added slot handler to every listener entity subscribed in the car
 * context. The handler is read once per car. For that car, every subscriber in the listener group
 * is then called in turn.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class CarAnySlotHandlerEventSystem : ReactiveSystem<CarEntity> {
 
    readonly IGroup<CarEntity> _listeners;
    readonly List<CarEntity> _entityBuffer;
    readonly List<ICarAnySlotHandlerListener> _listenerBuffer;
 
    public CarAnySlotHandlerEventSystem(Contexts contexts) : base(contexts.car) {
        _listeners = contexts.car.GetGroup(CarMatcher.CarAnySlotHandlerListener);
        _entityBuffer = new List<CarEntity>();
        _listenerBuffer = new List<ICarAnySlotHandlerListener>();
    }
 
    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        return context.CreateCollector(CarMatcher.SlotHandler.Added());
    }
 
    protected override bool Filter(CarEntity entity) {
        // This catches cars whose handler was removed after they were collected, and those cars
        // are skipped.
        return entity.hasSlotHandler;
    }
 
    protected override void Execute(List<CarEntity> entities) {
        foreach (var e in entities) {
            // The component is read once, so every listener gets the same handler object.
            var component = e.slotHandler;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The copy means a listener can unsubscribe during its callback without breaking
                // the loop.
                _listenerBuffer.AddRange(listenerEntity.carAnySlotHandlerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySlotHandler(e, component.handler);
                }
            }
        }
    }
}
