/*
 * Sends each car's place value, when the component is added, to every subscribed listener entity
 * in the car context. Every car is reported to every subscriber, so a subscriber can follow all
 * cars' places.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class CarAnyPlaceEventSystem : ReactiveSystem<CarEntity> {
 
    readonly IGroup<CarEntity> _listeners;
    readonly List<CarEntity> _entityBuffer;
    readonly List<ICarAnyPlaceListener> _listenerBuffer;
 
    public CarAnyPlaceEventSystem(Contexts contexts) : base(contexts.car) {
        _listeners = contexts.car.GetGroup(CarMatcher.CarAnyPlaceListener);
        _entityBuffer = new List<CarEntity>();
        _listenerBuffer = new List<ICarAnyPlaceListener>();
    }
 
    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        return context.CreateCollector(CarMatcher.Place.Added());
    }
 
    protected override bool Filter(CarEntity entity) {
        // Cars that have lost their place by execution time are skipped.
        return entity.hasPlace;
    }
 
    protected override void Execute(List<CarEntity> entities) {
        foreach (var e in entities) {
            var component = e.place;
            // GetEntities refills the reused buffer with the current listener entities.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The copy protects the loop from listeners that change the list during the
                // callback.
                _listenerBuffer.AddRange(listenerEntity.carAnyPlaceListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPlace(e, component.value);
                }
            }
        }
    }
}
