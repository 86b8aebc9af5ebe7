/*
 * Passes each car's newly added UI handler to the listeners held by every entity in the car
 * any-ui-handler listener group. The handler is read once per car, before its subscribers are
 * called.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class CarAnyUiHandlerEventSystem : ReactiveSystem<CarEntity> {
 
    readonly IGroup<CarEntity> _listeners;
    readonly List<CarEntity> _entityBuffer;
    readonly List<ICarAnyUiHandlerListener> _listenerBuffer;
 
    public CarAnyUiHandlerEventSystem(Contexts contexts) : base(contexts.car) {
        _listeners = contexts.car.GetGroup(CarMatcher.CarAnyUiHandlerListener);
        _entityBuffer = new List<CarEntity>();
        _listenerBuffer = new List<ICarAnyUiHandlerListener>();
    }
 
    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        return context.CreateCollector(CarMatcher.UiHandler.Added());
    }
 
    protected override bool Filter(CarEntity entity) {
        // Cars whose UI handler was removed after collection are skipped.
        return entity.hasUiHandler;
    }
 
    protected override void Execute(List<CarEntity> entities) {
        foreach (var e in entities) {
            // Every listener receives this same handler instance.
            var component = e.uiHandler;
            // The reused buffer is refilled with the current listener entities for each car.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The copy stops a listener that changes the list during its callback from
                // breaking the loop.
                _listenerBuffer.AddRange(listenerEntity.carAnyUiHandlerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiHandler(e, component.handler);
                }
            }
        }
    }
}
