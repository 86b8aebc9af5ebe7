/*
 * Sends each car's newly added name to every listener entity in the car context, including
 * listeners on other cars. The name is read once per car, before that car's subscribers are
 * called.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class CarAnyNameEventSystem : ReactiveSystem<CarEntity> {
 
    readonly IGroup<CarEntity> _listeners;
    readonly List<CarEntity> _entityBuffer;
    readonly List<ICarAnyNameListener> _listenerBuffer;
 
    public CarAnyNameEventSystem(Contexts contexts) : base(contexts.car) {
        _listeners = contexts.car.GetGroup(CarMatcher.CarAnyNameListener);
        _entityBuffer = new List<CarEntity>();
        _listenerBuffer = new List<ICarAnyNameListener>();
    }
 
    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        return context.CreateCollector(CarMatcher.Name.Added());
    }
 
    protected override bool Filter(CarEntity entity) {
        // A car whose name component was removed after collection is not reported.
        return entity.hasName;
    }
 
    protected override void Execute(List<CarEntity> entities) {
        foreach (var e in entities) {
            var component = e.name;
            // The shared buffer is refilled for each car, so no list is allocated per call.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The listeners are copied first, so one that edits the list during its callback
                // does not break the loop.
                _listenerBuffer.AddRange(listenerEntity.carAnyNameListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyName(e, component.value);
                }
            }
        }
    }
}
